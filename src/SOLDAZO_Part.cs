using System;
using System.IO;
//
//  Class defines the structure of a Honda price file record.
//
public class SOLDAZO_Part {
	// ASCII encoder
	private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	// Specify what file we want to open for stream processing
	private static FileStream myFileStream = null;
	// Each record is 68 bytes: part number 0-14, a space, description 16-45, list price 46-53,
	// cost price 54-61, part year 62-65, then CR LF. The file is sorted by part number.
	internal const int RecordLength = 68;
	private static byte[] byteRec = new byte[RecordLength];
	//
	// The actual record fields
	//
	private String PartNumber;
	private String Description;
	private float ListPrice;
	private float CostPrice;
	private String PartYear;

	//
	//  Default constructor
	//
	public SOLDAZO_Part() {
	}

	//
	//  Constructor
	//
	public SOLDAZO_Part(SOLDAZO_Part inPart) {
		PartNumber = inPart.PartNumber;
		Description = inPart.Description;
		ListPrice = inPart.ListPrice;
		CostPrice = inPart.CostPrice;
		PartYear = inPart.PartYear;
	}

	//
	// price file static
	//
	public static void openFile() {
		try {
			myFileStream = new FileStream(SOLDAZO_Files.Directory + "honprice.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
		} catch (System.IO.IOException) {
			// A missing price file reads as an empty one.
			System.Console.Out.WriteLine("SOLDAZO_Part file open error");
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
	// Gets the number of records in the file
	//
	public static long NumRecords() {
		return (myFileStream == null) ? 0 : myFileStream.Length / RecordLength;
	}

	//
	// Reads the part at a zero-based record index
	//
	public static void getPart(SOLDAZO_Part inPart, long inIndex) {
		myFileStream.Seek(inIndex * RecordLength, SeekOrigin.Begin);
		myFileStream.Read(byteRec, 0, RecordLength);
		String str = ascii.GetString(byteRec, 0, RecordLength);
		inPart.setPartNumber(str.Substring(0, 15));
		inPart.ShortDescription = str.Substring(16, 30);
		inPart.ShortListPrice = str.Substring(46, 8);
		inPart.ShortCostPrice = str.Substring(54, 8);
		inPart.ShortPartYear = str.Substring(62, 4);
	}

	//
	// Record index of the part or, when it is not in the file, -1 minus where it would stand
	//
	public static long findPart(String inPartNumber) {
		return Hug.findRecord(myFileStream, RecordLength, inPartNumber);
	}

	//
	// Writes the part over its record
	//
	public static void savePart(SOLDAZO_Part inPart) {
		long index = findPart(inPart.PartNumber);
		if (index >= 0) {
			myFileStream.Seek(index * RecordLength, SeekOrigin.Begin);
			myFileStream.Write(ascii.GetBytes(inPart.ToString()), 0, RecordLength);
		}
	}

	//
	// Removes the part from the price file; false when it is not there
	//
	public static bool openDeletePartClose(SOLDAZO_Part inPart, SOLDAZO_ProgressBarGUI inProgress) {
		openFile();
		long index = findPart(inPart.PartNumber);
		if (index >= 0) {
			Hug.deleteRecord(myFileStream, RecordLength, index, inProgress);
		}
		closeFile();
		return index >= 0;
	}

	//
	// Returns the part number, padded to 15
	//
	public virtual string getPartNumber() {
		return PartNumber;
	}

	//
	// Sets the part number, padded or cut to 15
	//
	public virtual void setPartNumber(String inPartNumber) {
		PartNumber = inPartNumber.PadRight(15).Substring(0, 15);
	}

	//
	// Returns the description
	//
	public virtual string getDescription() {
		return Description;
	}

	//
	// Sets the description
	//
	public string ShortDescription {
		set { Description = value.Trim(); }
	}

	//
	// Returns the Honda list price
	//
	public virtual float getListPrice() {
		return ListPrice;
	}

	//
	// Returns the Honda cost price
	//
	public virtual float getCostPrice() {
		return CostPrice;
	}

	//
	// Sets the list price from text
	//
	public string ShortListPrice {
		set { float.TryParse(value.Trim(), out ListPrice); }
	}

	//
	// Sets the cost price from text
	//
	public string ShortCostPrice {
		set { float.TryParse(value.Trim(), out CostPrice); }
	}

	//
	// Returns the list price as text with two decimals
	//
	public string ShortListPriceString {
		get { return ListPrice.ToString("F2"); }
	}

	//
	// Returns the cost price as text with two decimals
	//
	public string ShortCostPriceString {
		get { return CostPrice.ToString("F2"); }
	}

	//
	// Returns the part year
	//
	public virtual string getPartYear() {
		return PartYear;
	}

	//
	// Sets the part year
	//
	public string ShortPartYear {
		set { PartYear = value.Trim(); }
	}

	//
	// Compares this part and the inPart
	//
	public bool Equals(SOLDAZO_Part inPart) {
		return ToString() == inPart.ToString();
	}

	//
	// The record as it stands in the file, CR LF included
	//
	public override String ToString() {
		return String.Format("{0} {1}{2,8:F2}{3,8:F2}{4}\r\n", PartNumber, Description.PadRight(30).Substring(0, 30),
			ListPrice, CostPrice, PartYear.PadRight(4).Substring(0, 4));
	}
}
