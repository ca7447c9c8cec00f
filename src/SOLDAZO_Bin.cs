using System;
using System.IO;
using System.Text;
//
//  Class defines the structure of a stock (bin) file record.
//
public class SOLDAZO_Bin {
	// ASCII encoder
	private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	// Specify what file we want to open for stream processing
	private static FileStream myFileStream = null;
	// Each record is 245 bytes: part number 0-14, bin 15-20, qty 21-26, info 27-101, notes
	// 102-121, YTD and the nine past years 122-181 (6 each), average cost 182-189, last change
	// 190-208, min 209-214, max 215-220, qty on order 221-226, PO 227-234, order date 235-242,
	// then CR LF. The file is sorted by part number and numbers are right-aligned.
	internal const int RecordLength = 245;
	private static byte[] byteRec = new byte[RecordLength];
	//
	// The actual record fields
	//
	private String PartNumber = "".PadRight(15);
	private String Bin = "";
	private short Qty;
	private String Info = "";
	private String Notes = "";
	// Index 0 is YTD, 1 to 9 the past years.
	private short[] Years = new short[10];
	private float AvgCost;
	private String LastUpdate = "";
	private short Min;
	private short Max;
	private short OrderQty;
	private String PO = "";
	private String OrderDate = "";

	//
	//  Default constructor: an empty record
	//
	public SOLDAZO_Bin() {
	}

	//
	//  Constructor
	//
	public SOLDAZO_Bin(SOLDAZO_Bin inBin) {
		PartNumber = inBin.PartNumber;
		Bin = inBin.Bin;
		Qty = inBin.Qty;
		Info = inBin.Info;
		Notes = inBin.Notes;
		Years = (short[]) inBin.Years.Clone();
		AvgCost = inBin.AvgCost;
		LastUpdate = inBin.LastUpdate;
		Min = inBin.Min;
		Max = inBin.Max;
		OrderQty = inBin.OrderQty;
		PO = inBin.PO;
		OrderDate = inBin.OrderDate;
	}

	//
	// stock file static
	//
	public static void openFile() {
		try {
			// A dealer with no stock file yet gets an empty one.
			myFileStream = new FileStream(SOLDAZO_Files.Directory + "honstock.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
		} catch (System.IO.IOException) {
			System.Console.Out.WriteLine("SOLDAZO_Bin file open error");
			myFileStream = null;
		}
	}

	//
	// close file static
	//
	public static void closeFile() {
		if (myFileStream != null) {
			myFileStream.Close();
		}
	}

	//
	// Reads the stock record of inBin's part number into inBin; false when it has none
	//
	public static bool getBin(SOLDAZO_Bin inBin) {
		long index = Hug.findRecord(myFileStream, RecordLength, inBin.PartNumber);
		if (index < 0) {
			return false;
		}
		myFileStream.Seek(index * RecordLength, SeekOrigin.Begin);
		myFileStream.Read(byteRec, 0, RecordLength);
		String str = ascii.GetString(byteRec, 0, RecordLength);
		inBin.ShortBin = str.Substring(15, 6);
		inBin.QtyString = str.Substring(21, 6);
		inBin.ShortInfo = str.Substring(27, 75);
		inBin.ShortNotes = str.Substring(102, 20);
		for (int i = 0; i < 10; i++) {
			inBin.setYearString(i, str.Substring(122 + i * 6, 6));
		}
		inBin.AvgCostString = str.Substring(182, 8);
		inBin.LastUpdate = str.Substring(190, 19).Trim();
		inBin.MinString = str.Substring(209, 6);
		inBin.MaxString = str.Substring(215, 6);
		inBin.OrderQtyString = str.Substring(221, 6);
		inBin.ShortPO = str.Substring(227, 8);
		inBin.ShortOrderDate = str.Substring(235, 8);
		return true;
	}

	//
	// Writes the record over the part's record, or inserts it in part number order
	//
	public static void savePart(SOLDAZO_Bin inBin) {
		inBin.LastUpdate = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
		long index = Hug.findRecord(myFileStream, RecordLength, inBin.PartNumber);
		if (index < 0) {
			// Each later record moves down one, the last first.
			index = -1 - index;
			for (long i = myFileStream.Length / RecordLength - 1; i >= index; i--) {
				myFileStream.Seek(i * RecordLength, SeekOrigin.Begin);
				myFileStream.Read(byteRec, 0, RecordLength);
				myFileStream.Seek((i + 1) * RecordLength, SeekOrigin.Begin);
				myFileStream.Write(byteRec, 0, RecordLength);
			}
		}
		myFileStream.Seek(index * RecordLength, SeekOrigin.Begin);
		myFileStream.Write(ascii.GetBytes(inBin.ToString()), 0, RecordLength);
	}

	//
	// Removes the part's stock record; false when it has none
	//
	public static bool openDeletePartClose(SOLDAZO_Bin inBin, SOLDAZO_ProgressBarGUI inProgress) {
		openFile();
		long index = Hug.findRecord(myFileStream, RecordLength, inBin.PartNumber);
		if (index >= 0) {
			Hug.deleteRecord(myFileStream, RecordLength, index, inProgress);
		}
		closeFile();
		return index >= 0;
	}

	//
	// Text to number; text that is no number reads as 0
	//
	private static short toShort(String inString) {
		short myShort;
		Int16.TryParse(inString.Trim(), out myShort);
		return myShort;
	}

	//
	// Sets the part number, padded or cut to 15
	//
	public virtual void setPartNumber(String inPartNumber) {
		PartNumber = inPartNumber.PadRight(15).Substring(0, 15);
	}

	public virtual string getBin() {
		return Bin;
	}

	public string ShortBin {
		set { Bin = value.Trim(); }
	}

	public virtual short getQty() {
		return Qty;
	}

	public string QtyString {
		get { return Qty.ToString(); }
		set { Qty = toShort(value); }
	}

	public virtual string getInfo() {
		return Info;
	}

	public string ShortInfo {
		set { Info = value.Trim(); }
	}

	public virtual string getNotes() {
		return Notes;
	}

	public string ShortNotes {
		set { Notes = value.Trim(); }
	}

	public short YTD {
		get { return Years[0]; }
		set { Years[0] = value; }
	}

	public string YTDString {
		get { return Years[0].ToString(); }
	}

	//
	// Sales of a year: 0 is YTD, 1 to 9 the past years
	//
	public virtual string getYearString(int inYear) {
		return Years[inYear].ToString();
	}

	public virtual void setYearString(int inYear, String inString) {
		Years[inYear] = toShort(inString);
	}

	public string AvgCostString {
		get { return AvgCost.ToString("F2"); }
		set { float.TryParse(value.Trim(), out AvgCost); }
	}

	public string LastUpdateString {
		get { return LastUpdate; }
	}

	public string MinString {
		get { return Min.ToString(); }
		set { Min = toShort(value); }
	}

	public string MaxString {
		get { return Max.ToString(); }
		set { Max = toShort(value); }
	}

	public string OrderQtyString {
		get { return OrderQty.ToString(); }
		set { OrderQty = toShort(value); }
	}

	public virtual string getPO() {
		return PO;
	}

	public string ShortPO {
		set { PO = value.Trim(); }
	}

	public virtual string getOrderDate() {
		return OrderDate;
	}

	public string ShortOrderDate {
		set { OrderDate = value.Trim(); }
	}

	//
	// Averages addedQty received at inCost into the quantity on hand at the old average
	//
	public virtual void recalculateAverageCost(short inAddedQty, float inCost) {
		if (Qty + inAddedQty > 0) {
			AvgCost = (Qty * AvgCost + inAddedQty * inCost) / (Qty + inAddedQty);
		}
	}

	//
	// Compares this record and the inBin
	//
	public bool Equals(SOLDAZO_Bin inBin) {
		return ToString() == inBin.ToString();
	}

	//
	// The record as it stands in the file, CR LF included
	//
	public override String ToString() {
		StringBuilder myRecord = new StringBuilder(PartNumber);
		myRecord.Append(Bin.PadRight(6).Substring(0, 6));
		myRecord.Append(Qty.ToString().PadLeft(6));
		myRecord.Append(Info.PadRight(75).Substring(0, 75));
		myRecord.Append(Notes.PadRight(20).Substring(0, 20));
		foreach (short myYear in Years) {
			myRecord.Append(myYear.ToString().PadLeft(6));
		}
		myRecord.Append(AvgCost.ToString("F2").PadLeft(8));
		myRecord.Append(LastUpdate.PadRight(19).Substring(0, 19));
		myRecord.Append(Min.ToString().PadLeft(6));
		myRecord.Append(Max.ToString().PadLeft(6));
		myRecord.Append(OrderQty.ToString().PadLeft(6));
		myRecord.Append(PO.PadRight(8).Substring(0, 8));
		myRecord.Append(OrderDate.PadRight(8).Substring(0, 8));
		return myRecord.Append("\r\n").ToString();
	}
}
