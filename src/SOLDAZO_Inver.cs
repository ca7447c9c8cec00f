using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
//
//  Class defines the structure of a inversenumber transaction database record.
//
internal class SOLDAZO_Inver
{
    // ASCII encoder
    private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
    // Specify what file we want to open for stream processing
    private static FileStream	myFileStream = null;
    // Total size of the transaction database record in bytes.
    private const int RecordLength = 56;
    //  The actual record fields
    //
    private String PartNumber;
    private String Line;

    // Some system variables
    private static String myFileName;
    private static String str;
    /// <summary>
    /// Records use the same 56-byte layout as the aftermarket file; only part number and line are
    /// kept in memory.
    /// </summary>
    private static byte[] byteRec = new byte[RecordLength];

    //
    // set filename static
    //
    public static void setFileName(String inFileName)
	{
        myFileName = inFileName;
    }

    //
    // open file static
    //
    public static void openFile()
	{
        try
		{
            myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
        }
		catch (System.IO.IOException)
		{
            System.Console.Out.WriteLine("SOLDAZO_Inver file open error");
            MessageBox.Show("The reverse aftermarket database could not be found.\r\nThis probably means that your data files are in the wrong folder.", "Aftermarket Database Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
		}
    }

    //
    // create file create
    //
    public static void createFile()
	{
        try
		{
            // FileMode.Create truncates an existing file. The buffer size only affects buffering;
            // records are still written as 56 bytes.
            myFileStream = new FileStream(myFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength - 3); //-3 since we dropping company
        }
		catch (System.IO.IOException)
		{
            System.Console.Out.WriteLine("SOLDAZO_Inver file creation error");
            MessageBox.Show("The reverse aftermarket database could not be created.\r\nThis probably means the file is read-only or is on a disk that you only have read access to.", "Aftermarket Database Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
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
                System.Console.Out.WriteLine("SOLDAZO_Inver closeFile error");
            }
        }
    }

    //
    // Searches the Inver database
    //
    public static bool getInver(SOLDAZO_Inver inInver)
	{
        // Binary search on the line field, so the file must be ordered by line and the searched
        // line given in its stored 20-character form. Returns true on the first hit, which need
        // not be the first record with that line. inInver is overwritten with the last record
        // examined.
        String number = inInver.getLine();
        long half, low, high;
        low = 0;
        high = NumRecords();
        bool done = false;

        while (!done && high > 0)
		{
            // Same window halving as the aftermarket search: half is one-based, high is the window
            // size.
            half = low + (high + 1) / 2;
            RecordSeek(half - 1);
            ReadInver(inInver);
            int cmp = Hug.ASCIICompare(inInver.getLine(), number);
            if (cmp == 0)
			{
                done = true;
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
    // Goes to file location in the record database
    //
    private static void RecordSeek(long seekPos)
	{
        try
		{
            myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
        }
		catch (System.IO.IOException)
		{
            System.Console.Out.WriteLine("SOLDAZO_Inver RecordSeek error");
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
            records = (myFileStream.Length / RecordLength);
        }
		catch (System.IO.IOException)
		{
            System.Console.Out.WriteLine("SOLDAZO_Inver RecordLength error");
        }
        return records;
    }

    //
    // Reads the part out of the record database
    //
    private static void ReadInver(SOLDAZO_Inver inPartBuf)
    {
        try
        {
            myFileStream.Read(byteRec, 0, RecordLength);
        }
        catch (System.IO.IOException)
        {
            System.Console.Out.WriteLine("SOLDAZO_Inver ReadLn error");
        }
        // Company and cost are read but discarded, and the line is kept untrimmed.
        str = ascii.GetString(byteRec, 0, RecordLength);
        inPartBuf.setPartNumber(str.Substring(0, 15));
        inPartBuf.setLine(str.Substring(27, 20));
    }

    //
    // Writes the part from a record database
    //
    private static void WriteInver(SOLDAZO_After inPartBuf)
    {
        try
        {
            // Takes an aftermarket record and writes the full aftermarket layout, company and cost
            // included, so index entries come straight from price records. The field length rules
            // of SOLDAZO_After.WriteAfter apply.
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
        // Appends unsorted; sortParts must run before getInver is used.
        myFileStream.Seek(0, SeekOrigin.End);
        WriteInver(inPartBuf);
    }

    //
    // Sorts this parts database.
    //
    public static void sortParts()
    {
		SOLDAZO_ProgressBarGUI progress = new SOLDAZO_ProgressBarGUI();
        progress.Title = "Sorting honinver.txt";
        progress.Minimum = 0;
        progress.Maximum = (int) NumRecords();
        progress.Step = 1;
        progress.Minimum2 = 0;
        progress.Maximum2 = (int) NumRecords() * 2;
        progress.Step2 = 1;
        progress.Visible2 = true;
        progress.Show();
        // The count is taken once because after closeFile and createFile the file is empty, and
        // NumRecords would return 0 for the write loop.
        long number_of_records = NumRecords();
        byte[][] sortA = new byte[(int) number_of_records][];
		int i;
        for (i = 0; i < number_of_records; i++)
		{
            sortA[i] = new byte[RecordLength];
        }
        RecordSeek(0);
        for (i = 0; i < number_of_records; i++)
		{
            progress.step();
            progress.step2();
            try
			{
                myFileStream.Read(sortA[i], 0, RecordLength);
            }
			catch (System.IO.IOException)
			{
                System.Console.Out.WriteLine("SOLDAZO_Inver Read error");
            }
        }
        // The file is closed and recreated empty. The sorted records are then written from memory,
        // and until the loop ends they exist only there.
        closeFile();
        SOLDAZO_InverComparer c = new SOLDAZO_InverComparer();
        System.Array.Sort(sortA, c);
        progress.Value = 1;
        createFile();
        // createFile has told the user when the file could not be made, and left it as it was
        if (!myFileStream.CanWrite)
		{
            progress.Dispose();
            return;
        }
        for (i = 0; i < number_of_records; i++)
		{
            progress.step();
            progress.step2();
            try
			{
                // The first record is always written. Each later one is written only when
                // Hug.ASCIICompare over its part number, company and line finds it differs from its
                // predecessor, so adjacent duplicates collapse to one and the file can shrink.
                if (i == 0)
				{
                    myFileStream.Write(sortA[i], 0, RecordLength);
                }
				else
				{
                    if (Hug.ASCIICompare(sortA[i], sortA[i - 1], 47, 0) != 0)
					{
                        myFileStream.Write(sortA[i], 0, RecordLength);
                    }
                }
            }
			catch (System.IO.IOException)
			{
                System.Console.Out.WriteLine("SOLDAZO_Inver Write error");
                MessageBox.Show("The reverse aftermarket database could not be written.\r\nRun Update Aftermarket File again to make it anew.", "Aftermarket Database Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                break;
            }
        }
        progress.Dispose(); //Destroy now
    }

    //
    // Returns the part number from this reverse record.
    //
    public virtual string getPartNumber()
	{
        return PartNumber;
    }

    //
    // Sets the part number from this reverse record.
    //
    public virtual void setPartNumber(String inPartNumber)
	{
        PartNumber = inPartNumber;
    }

    //
    // Returns the line from this reverse record.
    //
    public virtual string getLine()
	{
        return Line;
    }

    //
    // Sets the line from this reverse record.
    //
    public virtual void setLine(String inLine)
	{
        Line = inLine;
    }

    public override String ToString()
	{
        return PartNumber + Line;
    }
}
