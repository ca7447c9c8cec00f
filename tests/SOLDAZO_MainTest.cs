/*
 * Runs the main window through whole user actions: start-up status, lookups and moves through the
 * part list, the details columns, export, the pick list, printing and preview, help and about,
 * changing the data folder, and exit. Most actions are entered in the part number box. Results are
 * read back from the list, the header list and the files written in the test directory.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class SOLDAZO_MainTest : SOLDAZO_TestBase {

	[Fact]
	public void StartShowsFileDatesAndCounts() {
		string myToday = DateTime.Now.ToString("MM/dd/yyyy");
		// The counts are the numbers of records in the price and stock files, 12 and 4.
		Assert.Equal("Price Date: " + myToday + "   Price Count: 12        Stock Date: " + myToday + "   Stock Count: 4", myGUI.labelStatus.Text);
		Assert.Equal("Part Number Lookup", myGUI.HeaderListbox.Items[2]);
	}

	[Fact]
	public void LookupListsThePartsAroundItWithStock() {
		myGUI.Show();
		myGUI.EnterPartnumberEdit.Text = "15400";
		((Button) myGUI.AcceptButton).PerformClick();
		// The part is the middle row, 3, of seven rows, with three parts on each side.
		Assert.Equal(7, myGUI.DataDisplayListbox.Items.Count);
		Assert.Equal("15400-PLM-A02   FILTER, OIL                       9.85 B03     24 FAST MOVER  40", Row(3));
		// A part with no stock record has blank stock columns.
		Assert.Equal("16700-ZW9-003   PUMP ASSY., FUEL                118.20", Row(4).TrimEnd());
		Assert.Equal("", myGUI.EnterPartnumberEdit.Text);
	}

	[Fact]
	public void MoveInTheListKeepsThePositionInsideTheFile() {
		addParts(150, 150);
		Enter("98079-55846");
		// The 201 rows are the part looked up with 100 parts on each side.
		Assert.Equal(201, myGUI.DataDisplayListbox.Items.Count);
		Assert.StartsWith("98079-55846", Row(100));
		Assert.Equal(100, myGUI.DataDisplayListbox.SelectedIndex);
		// Near either end of the file the looked-up part is still the middle row, and selected.
		Enter("+");
		// Only 50 parts come after this one, so the window shrinks to 50 on each side, 101 rows.
		Assert.Equal(101, myGUI.DataDisplayListbox.Items.Count);
		Assert.StartsWith("A0099", Row(50));
		Assert.Equal(50, myGUI.DataDisplayListbox.SelectedIndex);
		Enter("++");
		Assert.StartsWith("A0149", Row(0));
		Assert.Single(myGUI.DataDisplayListbox.Items);
		Enter("--");
		Assert.StartsWith("00000", Row(0));
		// At the first record, a further move back stays there.
		Enter("-");
		Assert.StartsWith("00000", Row(0));
		Enter("=");
		Assert.StartsWith("98079-55846", Row(100));
		Enter("?");
		// ? puts the last part number back in the box, padded to 15.
		Assert.Equal("98079-55846    ", myGUI.EnterPartnumberEdit.Text);
		Enter("00060-TEST-000");
		Assert.Equal(121, myGUI.DataDisplayListbox.Items.Count);
		Assert.StartsWith("00060", Row(60));
		// A number not in the file is listed around the place it would stand. Only 60 parts come
		// before it, so 60 on each side gives 121 rows.
		Assert.Equal(60, myGUI.DataDisplayListbox.SelectedIndex);
	}

	[Fact]
	public void DetailsShowListAndCostAndAreSaved() {
		Enter("15400");
		Enter("COST");
		Assert.EndsWith(" 40    9.85    6.90", Row(3));
		Assert.EndsWith(" YTD    LIST    COST", myGUI.HeaderListbox.Items[0].ToString());
		SOLDAZO_GUI myNextGUI = new SOLDAZO_GUI(new SOLDAZO());
		// The details setting is kept, so a new window opens with the LIST and COST columns shown.
		Assert.True(myNextGUI.menuItemOptionsDetails.Checked);
		Assert.EndsWith(" YTD    LIST    COST", myNextGUI.HeaderListbox.Items[0].ToString());
		myNextGUI.Dispose();
		Call("toggleDetails");
		Assert.EndsWith(" 40", Row(3));
		Assert.EndsWith(" YTD", myGUI.HeaderListbox.Items[0].ToString());
	}

	[Fact]
	public void ExportWritesTheListAndOpensIt() {
		Enter("15400");
		Call("menuItemFileExport_click");
		string[] myLines = Lines("SOLDAZO_out.txt");
		Assert.Equal("Bayside Outboard Computer Programs, Inc.  (555) 010-0199", myLines[0]);
		Assert.Equal("Part Number Lookup", myLines[5]);
		// The rows start at index 9 after the header lines, so row 3 is at index 12 and the seven
		// rows end the 16-line file.
		Assert.Equal(myGUI.HeaderListbox.Items[0], myLines[7]);
		Assert.Equal("----------- ", myLines[8].Substring(0, 12));
		Assert.Equal(Row(3), myLines[12]);
		Assert.Equal(16, myLines.Length);
	}

	[Fact]
	public void PickListIsStartedAndExported() {
		Enter("15400");
		Answer("Yes");
		Call("menuItemFileStartPickList_click");
		string[] myLines = Lines("SOLDAZO_PICK.TXT");
		Assert.Equal(myGUI.HeaderListbox.Items[0], myLines[0]);
		Assert.Equal(Row(0), myLines[2]);
		// The rows follow from index 2, so the seventh row is at index 8, and a blank line ends
		// the list.
		Assert.Equal(new string[] { Row(6), "" }, new string[] { myLines[8], myLines[9] });
		Call("menuItemFileExportPickList_click");
		Answer("No");
		Call("menuItemFileStartPickList_click");
		Assert.Equal(10, Lines("SOLDAZO_PICK.TXT").Length);
	}

	[Fact]
	public void PrintGoesToThePrinterAndPreviewShowsEveryPage() {
		// The default printer writes PDF files to ~/PDF.
		string myPDF = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
		DateTime myStart = DateTime.Now.AddSeconds(-1);
		Enter("15400");
		Answer("OK");
		Call("menuItemFilePrint_Click");
		bool myPrinted = false;
		// Checks every 200 ms, for up to 30 s, for a PDF written after the start time.
		for (int i = 0; i < 150 && !myPrinted; i++) {
			Thread.Sleep(200);
			foreach (string myFile in Directory.Exists(myPDF) ? Directory.GetFiles(myPDF) : new string[0]) {
				myPrinted = myPrinted || File.GetLastWriteTime(myFile) > myStart;
			}
		}
		Assert.True(myPrinted);
		// 201 rows at 62 a page
		addParts(150, 150);
		Enter("98079-55846");
		int myPages = 0;
		myGUI.m_pd.PrintPage += delegate(object source, System.Drawing.Printing.PrintPageEventArgs e) { myPages++; };
		Answer("Close");
		Call("menuItemFilePrintPreview_Click");
		// 201 rows at 62 a page need four pages, the last holding 15 rows, and PrintPage fires
		// once for each page.
		Assert.Equal(4, myPages);
		Assert.DoesNotContain("Print Exception", myDialogs);
	}

	[Fact]
	public void HelpOpensTheHelpPageAndAboutShowsTheDates() {
		// A browser of the test's own records the page it is handed.
		Directory.CreateDirectory(myDirectory + "bin");
		// A shell script named as the browser is put first on PATH, and it writes the page it is
		// handed to help.log.
		File.WriteAllText(myDirectory + "bin/IExplore.exe", "#!/bin/sh\necho \"$1\" > " + myDirectory + "help.log\n");
		System.Diagnostics.Process.Start("chmod", "+x " + myDirectory + "bin/IExplore.exe").WaitForExit();
		string myPath = Environment.GetEnvironmentVariable("PATH");
		Environment.SetEnvironmentVariable("PATH", myDirectory + "bin:" + myPath);
		Enter("HELP");
		Environment.SetEnvironmentVariable("PATH", myPath);
		// The script runs on its own, so the test waits up to five seconds for its log.
		for (int i = 0; i < 50 && !File.Exists(myDirectory + "help.log"); i++) {
			Thread.Sleep(100);
		}
		Assert.Equal(myDirectory + "HONhelpu.htm", Lines("help.log")[0]);
		Assert.Equal("", myGUI.EnterPartnumberEdit.Text);
		Call("menuItemHelpAbout_click");
		SOLDAZO_AboutGUI myAbout = openForm<SOLDAZO_AboutGUI>();
		Assert.StartsWith("Honda Inventory Program", myAbout.labelAbout.Text);
		Assert.Contains("Price Count: 12", myAbout.labelAbout.Text);
		// The web links leave the program running when no browser can be started.
		Call("menuItemHelpHugWeb_click");
		Call("menuItemHelpSeldelin_click");
		Call("menuItemHelpHug911Updates_Click");
		Assert.False(myGUI.IsDisposed);
	}

	[Fact]
	public void DataFileRootShowsAndSetsTheDataFolder() {
		Enter("DATAFILEROOT?");
		Assert.Equal(myDirectory, myGUI.EnterPartnumberEdit.Text);
		// The box is upper case, so the folder is named in upper case.
		string myCurrent = Environment.CurrentDirectory;
		Directory.CreateDirectory(myDirectory + "OTHER");
		File.WriteAllText(myDirectory + "OTHER/honprice.txt", Lines("honprice.txt")[3] + "\r\n");
		Environment.CurrentDirectory = myDirectory;
		Enter("DATAFILEROOT OTHER");
		Enter("15400");
		Environment.CurrentDirectory = myCurrent;
		Assert.Equal("OTHER" + Path.DirectorySeparatorChar, SOLDAZO_Files.Directory);
		// The space after 1 keeps "12" from matching as well; the new folder holds the one price
		// record copied into it.
		Assert.Contains("Price Count: 1 ", myGUI.labelStatus.Text);
		Assert.Single(myGUI.DataDisplayListbox.Items);
	}

	[Fact]
	public void ExitEndsTheProgram() {
		// The program runs as Main runs it, on a thread of its own, until Exit ends it.
		SOLDAZO_GUI myExitGUI = new SOLDAZO_GUI(new SOLDAZO());
		myExitGUI.Shown += delegate(object source, EventArgs e) { Call(myExitGUI, "menuItemFileExit_click"); };
		// Application.Run blocks until the window closes, so Exit must end it for Join to return
		// within 20 s.
		Thread myThread = new Thread(delegate() { Application.Run(myExitGUI); });
		myThread.Start();
		Assert.True(myThread.Join(20000));
		Assert.True(myExitGUI.IsDisposed);
	}
}
