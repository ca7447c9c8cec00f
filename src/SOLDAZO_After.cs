using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Collections;
//
//  Class defines the structure of a aftermarket part database record.
//
internal class SOLDAZO_After
{
    // ASCII encoder
    private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
    // Specify what file we want to open for stream processing
    private static FileStream	myFileStream = null;
    // Total size of the aftermarket database record in bytes.
    private const int RecordLength = 56;
    //
    // The actual record fields
    //
    private String PartNumber;
    private String Company;
    private String Line;
    private String Cost;

    // Some system variables
    private static String myFileName;
    private static String str;
    /// <summary>
    /// Each record is 56 bytes: part number 0-14, a space, company 16-25, a space, line 27-46, cost
    /// 47-53, then CR LF. This buffer and str are shared by every read, so only one read may use
    /// them at a time.
    /// </summary>
    private static byte[] byteRec = new byte[RecordLength];
    
    //
    //  Default constructor
    //
    internal SOLDAZO_After()
	{
    }

    //
    //  Constructor
    //
    internal SOLDAZO_After(SOLDAZO_After inAfter)
	{
        PartNumber = inAfter.PartNumber;
        Company = inAfter.Company;
        Line = inAfter.Line;
        Cost = inAfter.Cost;
    }
    //
    // set filename static
    //
    public static void setFileName(String inFileName)
	{
        myFileName = inFileName;
    }

    //
    // aftermarket database static
    //
    public static void openFile()
	{
        try
		{
            // Only IOException and types derived from it, such as FileNotFoundException, are
            // caught. On failure the message box is shown and myFileStream is left as it was.
            myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
        }
		catch (System.IO.IOException)
		{
            System.Console.Out.WriteLine("SOLDAZO_After file creation error");
            MessageBox.Show("The aftermarket database could not be found.\r\nThis probably means that your data files are in the wrong folder.", "Aftermarket Database Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
		}
    }

    //
    // close file static
    //
    public static void closeFile()
	{
        if (myFileStream != null)
		{
            try
			{
                myFileStream.Close();
            }
			catch (System.IO.IOException)
			{
                System.Console.Out.WriteLine("SOLDAZO_After closeFile error");
            }
        }
    }
    //
    // Searches the aftermarket database for a specific part number
    //
    public static bool getAfter(SOLDAZO_After inAfter, ArrayList inVector)
	{
        // Binary search over the sorted file. inAfter is overwritten as a scratch buffer, and
        // every matching record is appended to inVector in file order. Returns false on an empty
        // file or when nothing matches.
        String number = inAfter.getPartNumber();
        long half, low, high;
        low = 0;
        high = NumRecords();
        bool done = false;

        while (!done && high > 0)
		{
            // low counts records ruled out before the window and high is the window size; half is
            // a one-based record number. With 10 records, half is 5 and index 4 is read; if that
            // part sorts lower the window becomes records 6 to 10 (low 5, high 5), otherwise
            // records 1 to 4 (high 4).
            half = low + (high + 1) / 2;
            // ReadAfterPartNumber stops 15 bytes into the record, so every read here follows a
            // seek.
            RecordSeek(half - 1);
            ReadAfterPartNumber(inAfter);
            int cmp = Hug.ASCIICompare(inAfter.getPartNumber(), number);
            if (cmp == 0)
			{
                done = true;
                // Walk back until a record does not match or record 1 is reached. If record 1
                // matches, the next step seeks back to it; otherwise the stream already sits just
                // past the non-matching record, on the first match.
                while (Hug.ASCIICompare(inAfter.getPartNumber(), number) == 0 & half > 1)
				{
                    half--;
                    RecordSeek(half - 1);
                    ReadAfter(inAfter);
                }
                if (Hug.ASCIICompare(inAfter.getPartNumber(), number) == 0)
                {
                    RecordSeek(half - 1);
                }
                SOLDAZO_After outAfter = new SOLDAZO_After();
                ReadAfter(outAfter);
                while (Hug.ASCIICompare(outAfter.getPartNumber(), number) == 0)
				{
                    inVector.Add(outAfter);
                    // Stop at end of file so the last matching record is not followed by a read
                    // past the end.
                    if (myFileStream.Position >= myFileStream.Length)
                    {
                        break;
                    }
                    outAfter = new SOLDAZO_After();
                    ReadAfter(outAfter);
                }
            }
			else if (cmp < 0)
			{
                high -= (half - low);
                low = half;
            }
			else
			{
                high = (half - low - 1);
			}
        }
        return done;
	}
    //
    // Searches the aftermarket database
    //
    public static bool dupAfter(SOLDAZO_After inAfter, long inCount)
    {
        // Returns true only if the first inCount records, searched as a sorted run, hold an entry
        // with the same part number and line as inAfter. Company and cost are ignored. The scan
        // over the matching run is bounded by NumRecords, not inCount.
        SOLDAZO_After outAfter = new SOLDAZO_After();
        long half, low, high;
        low = 0;
        high = inCount; //length of honafter.txt
        bool done = false; //loop not finished
        bool picked = false; //no matching part found yet

        while (!done && high > 0)
        {
            half = low + (high + 1) / 2;
            RecordSeek(half - 1);
            ReadAfterPartNumber(outAfter);
            int cmp = Hug.ASCIICompare(outAfter.getPartNumber(), inAfter.getPartNumber());
            if (cmp == 0)
            {
                done = true;
                while (Hug.ASCIICompare(outAfter.getPartNumber(), inAfter.getPartNumber()) == 0 & half > 1)
                {
                    half--;
                    RecordSeek(half - 1);
                    ReadAfterPartNumber(outAfter);
                }
                //Read pointed to prices up->down
                if (Hug.ASCIICompare(outAfter.getPartNumber(), inAfter.getPartNumber()) != 0)
                {
                    half++; //original is rolled back by --;
                }
                RecordSeek(half - 1);
                ReadAfter(outAfter);
                while ((!picked) & (Hug.ASCIICompare(outAfter.getPartNumber(), inAfter.getPartNumber()) == 0) & (half <= NumRecords()))
                {
                    // Line must be in its stored form, trimmed and padded to 20 by setLine, to
                    // compare equal.
                    if (outAfter.EqualsUPC(inAfter))
                    {
                        picked = true;
                    }
                    else
                    {
                        half++;
                        RecordSeek(half - 1);
                        ReadAfter(outAfter);
                    }
                }
            }
            else if (cmp < 0)
            {
                high -= (half - low);
                low = half;
            }
            else
            {
                high = (half - low - 1);
            }
        }
        return picked;
    }
    //
    // Returns a part found in a integer offset of the database record, zero is beginning of database, >1 is records.
    //
    public static void getAfter(SOLDAZO_After inPartRec, int index)
	{
        // index is zero-based: 0 reads the first record, 1 the second.
        RecordSeek(index);
        ReadAfter(inPartRec);
    }

    //
    // Goes to file location in the record database
    //
    private static void RecordSeek(long seekPos)
	{
        try
		{
            // Byte offset is the record number times 56, so record 3 starts at byte 168.
            myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
        }
		catch (System.IO.IOException)
		{
            System.Console.Out.WriteLine("SOLDAZO_After RecordSeek error");
            System.Console.Out.WriteLine(seekPos);
        }
    }

    //
    // Gets the number of records in a file
    //
    public static long NumRecords()
	{
        long records = 0;
        try
		{
            // Integer division drops a trailing partial record: a 120-byte file counts as 2
            // records.
            records = (myFileStream.Length / RecordLength);
        }
		catch (System.IO.IOException)
		{
            System.Console.Out.WriteLine("SOLDAZO_After RecordLength error");
        }
        return records;
    }

    // Reads the part out of the record database
    private static void ReadAfter(SOLDAZO_After inPartBuf)
	{
        try
		{
            myFileStream.Read(byteRec, 0, RecordLength);
        }
		catch (System.IO.IOException)
		{
            System.Console.Out.WriteLine("SOLDAZO_After ReadLn error");
        }
        // Fields are cut at fixed offsets, skipping the spaces at 15 and 26 and the CR LF. The
        // setters normalize company, line and cost, but the part number keeps all 15 characters,
        // padding included.
        str = ascii.GetString(byteRec, 0, RecordLength);
        inPartBuf.setPartNumber(str.Substring(0, 15));
        inPartBuf.setCompany(str.Substring(16, 10));
        inPartBuf.setLine(str.Substring(27, 20));
        inPartBuf.setCost(str.Substring(47, 7));
    }

    // Reads the part number from the record database
    private static void ReadAfterPartNumber(SOLDAZO_After inPartBuf)
	{
        try
		{
            myFileStream.Read(byteRec, 0, 15);
        }
		catch (System.IO.IOException)
		{
            System.Console.Out.WriteLine("SOLDAZO_After ReadLn error");
        }
        str = ascii.GetString(byteRec, 0, 15);
        inPartBuf.setPartNumber(str);
    }

    // Writes the part from a record database
    private static void WriteAfter(SOLDAZO_After inPartBuf)
	{
        try
		{
            // Each Write takes an exact byte count. The setters pad company, line and cost, but
            // the part number is stored as given and must have at least 15 characters. Longer
            // values are cut to the field width; shorter ones make Write throw ArgumentException,
            // which this catch does not handle.
            myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 15);
            myFileStream.Write(ascii.GetBytes(" "), 0, 1);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getCompany()), 0, 10);
            myFileStream.Write(ascii.GetBytes(" "), 0, 1);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getLine()), 0, 20);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getCost()), 0, 7);
            myFileStream.Write(ascii.GetBytes("\r"), 0, 1);
            myFileStream.Write(ascii.GetBytes("\n"), 0, 1);
        }
		catch (System.IO.IOException)
		{
            System.Console.Out.WriteLine("SOLDAZO_After Write error");
        }
    }

    //
    // Adds a part to the database.
    //
    public static void addPart(SOLDAZO_After inPartBuf)
	{
		// Appends at the end wherever the last read left the stream. The binary searches assume
		// sorted order, so sortParts must run before searching again.
		myFileStream.Seek(0, SeekOrigin.End);
        WriteAfter(inPartBuf);
    }

    //
    // Sorts this parts database.
    //
    public static void sortParts()
	{
        SOLDAZO_ProgressBarGUI progress = new SOLDAZO_ProgressBarGUI();
		progress.Title = "Sorting honafter.txt";
        progress.Minimum = 0;
        // Maximum2 is twice the count because step2 advances once per record while reading and
        // once while writing. The first bar is reset to 1 between the two passes.
        progress.Maximum = (int) NumRecords();
        progress.Step = 1;
        progress.Minimum2 = 0;
        progress.Maximum2 = (int) NumRecords() * 2;
        progress.Step2 = 1;
        progress.Visible2 = true;
        progress.Show();
        // The whole file is held in memory. The count is cast to int.
        byte[][] sortA = new byte[(int) NumRecords()][];
		int i;
        for (i = 0; i < NumRecords(); i++)
		{
            sortA[i] = new byte[RecordLength];
        }
        RecordSeek(0);
        for (i = 0; i < NumRecords(); i++)
		{
            progress.step();
            progress.step2();
            try
			{
                myFileStream.Read(sortA[i], 0, RecordLength);
            }
			catch (System.IO.IOException)
			{
                System.Console.Out.WriteLine("SOLDAZO_After Read error");
            }
        }
        SOLDAZO_GenericASCIIComparer c = new SOLDAZO_GenericASCIIComparer();
        // Records are ordered by Hug.ASCIICompare over their full bytes, with the part number as
        // the leading field.
        System.Array.Sort(sortA, c);
        progress.Value = 1;
        // Written back in place at the same length, so the file size does not change.
        RecordSeek(0);
        for (i = 0; i < NumRecords(); i++)
		{
            progress.step();
            progress.step2();
            try
			{
                myFileStream.Write(sortA[i], 0, RecordLength);
            }
			catch (System.IO.IOException)
			{
                System.Console.Out.WriteLine("SOLDAZO_After Write error");
            }
        }
        progress.Dispose(); //Destroy now
    }

    //
    // Returns the part number from this aftermarket part.
    //
    public virtual string getPartNumber()
	{
        return PartNumber;
    }

    //
    // Sets the part number from this aftermarket part.
    //
    public virtual void setPartNumber(String inPartNumber)
	{
        PartNumber = inPartNumber;
    }

    //
    // Returns the company from this aftermarket part.
    //
    public virtual string getCompany()
	{
        return Company;
    }

    //
    // Sets the company from this aftermarket part.
    //
    public virtual void setCompany(String inCompany)
	{
        // Trimmed and padded with dots to 10, so "ACME" becomes "ACME......". Longer names are
        // kept here and cut to 10 only on write. A null argument throws NullReferenceException.
        Company = inCompany.Trim().PadRight(10, '.');
    }

    //
    // Returns the line from this aftermarket part.
    //
    public virtual string getLine()
	{
        return Line;
    }

    //
    // Sets the line from this aftermarket part.
    //
    public virtual void setLine(String inLine)
	{
        // Always exactly 20 characters, padded with spaces or cut.
        Line = inLine.Trim().PadRight(20).Substring(0, 20);
    }

    //
    // Returns the cost from this aftermarket part.
    //
    public virtual string getCost()
	{
        return Cost;
    }

    //
    // Sets the cost from this aftermarket part.
    //
    public virtual void setCost(String inCost)
	{
        // Right-aligned in 7, so "12.50" becomes "  12.50". Longer values are cut to 7 on write.
        Cost = inCost.Trim().PadLeft(7);
    }

    //
    // Compares this part and the inPart
    //
    public bool Equals(SOLDAZO_After inAfter)
	{
        // Overloads rather than overrides object.Equals, so hash-based collections do not use it.
        // All four fields are compared ordinally, padding included.
        bool same = true;
        if (PartNumber != inAfter.PartNumber)
		{
            same = false;
        }
		else if (Company != inAfter.Company)
		{
            same = false;
        }
		else if (Line != inAfter.Line)
		{
            same = false;
        }
		else if (Cost != inAfter.Cost)
		{
            same = false;
        }
        return same;
    }

    //
    // Compares this part and the inPart UPCs are The part number (PartNumber) + the line (Line).
    //
    public bool EqualsUPC(SOLDAZO_After inAfter)
	{
        bool same = true;
        if (PartNumber != inAfter.PartNumber)
		{
            same = false;
        }
		else if (Line != inAfter.Line)
		{
            same = false;
        }
        return same;
    }

    public override String ToString()
	{
        // Normalized fields join without separators into 52 characters: 15+10+20+7.
        return PartNumber + Company + Line + Cost;
    }
}
