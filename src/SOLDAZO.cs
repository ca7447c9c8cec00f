using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
//
//  The controller: starts the program and reads the price file for the main window.
//
public class SOLDAZO {

	// The main window that shows the lookups
	internal SOLDAZO_GUI myGUI;
	// Record index of the looked-up part in the price file
	private long myPosition = 0;

	//=====================================================
	[STAThread]
	static void Main() {
		SOLDAZO mySOLDAZO = new SOLDAZO();
		Application.Run(new SOLDAZO_GUI(mySOLDAZO));
	}
	//=====================================================
	public ArrayList lookup(string inPartnumber, string inCommand) {
		// "=" goes to the first part not below inPartnumber, "+" and "-" move 100 records, "++"
		// and "--" 1000, and any other command stays where it is. As many parts after the position
		// as before it are returned, up to 100 on each side, so the position is the middle row.
		ArrayList myVector = new ArrayList();
		SOLDAZO_Part.openFile();
		long myCount = SOLDAZO_Part.NumRecords();
		if (inCommand == "=") {
			myPosition = SOLDAZO_Part.findPart(inPartnumber);
			if (myPosition < 0) {
				myPosition = -1 - myPosition;
			}
		} else if (inCommand == "+") {
			myPosition += 100;
		} else if (inCommand == "-") {
			myPosition -= 100;
		} else if (inCommand == "++") {
			myPosition += 1000;
		} else if (inCommand == "--") {
			myPosition -= 1000;
		}
		myPosition = Math.Max(0, Math.Min(myPosition, myCount - 1));
		long myRadius = Math.Min(100, Math.Min(myPosition, myCount - 1 - myPosition));
		for (long i = myPosition - myRadius; i <= myPosition + myRadius; i++) {
			SOLDAZO_Part myPart = new SOLDAZO_Part();
			SOLDAZO_Part.getPart(myPart, i);
			myVector.Add(myPart);
		}
		SOLDAZO_Part.closeFile();
		return myVector;
	}
	//=====================================================
	public static string PriceFileDate() {
		return File.GetLastWriteTime(SOLDAZO_Files.Directory + "honprice.txt").ToString("MM/dd/yyyy");
	}
	//=====================================================
	public static long PriceFileCount() {
		FileInfo myFile = new FileInfo(SOLDAZO_Files.Directory + "honprice.txt");
		return myFile.Exists ? myFile.Length / SOLDAZO_Part.RecordLength : 0;
	}
	//=====================================================
	public static string StockFileDate() {
		return File.GetLastWriteTime(SOLDAZO_Files.Directory + "honstock.txt").ToString("MM/dd/yyyy");
	}
	//=====================================================
	public static long StockFileCount() {
		FileInfo myFile = new FileInfo(SOLDAZO_Files.Directory + "honstock.txt");
		return myFile.Exists ? myFile.Length / SOLDAZO_Bin.RecordLength : 0;
	}
	//=====================================================
	public string Dates {
		get {
			return "Price Date: " + PriceFileDate() + "   Price Count: " + PriceFileCount() + "\n"
				+ "Stock Date: " + StockFileDate() + "   Stock Count: " + StockFileCount();
		}
	}
	//=====================================================
	public void F1EditCallback(SOLDAZO_Part inPart, SOLDAZO_Bin inBin) {
		// After a save or delete the current position is shown again with the new values.
		myGUI.myVector = lookup(inPart.getPartNumber(), "");
		myGUI.displayVector(myGUI.myVector);
	}
	//=====================================================
	public void exit() {
		SOLDAZO_Part.closeFile();
		SOLDAZO_Bin.closeFile();
		SOLDAZO_After.closeFile();
		SOLDAZO_Inver.closeFile();
	}
}
