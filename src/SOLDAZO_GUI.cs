/*
 * Main window that builds its menu and docked controls in code, lists parts from the price file
 * with their stock columns, and handles the row double-click and the aftermarket commands.
 * myVector holds the objects behind the rows in the same order, so a row index leads straight to
 * its object. It holds either parts or aftermarket records, and displayVector, updateShowDetails
 * and selectedPart each check which. Each record file is opened just before use and closed after.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
//
//  The main window: its controls, its menu, and the list of parts.
//
public partial class SOLDAZO_GUI : System.Windows.Forms.Form {

	internal SOLDAZO mySOLDAZO;
	internal SOLDAZO_Files mySOLDAZO_Files = new SOLDAZO_Files();
	// The parts (or aftermarket records) of the list, one for each row
	internal ArrayList myVector = new ArrayList();
	private ASCIIEncoding ascii = new ASCIIEncoding();
	private Random myRandom = new Random();
	internal string RandomString;
	internal string prevPartnumber = "";

	internal ListBox HeaderListbox;
	internal ListBox DataDisplayListbox;
	internal TextBox EnterPartnumberEdit;
	internal Label labelStatus;
	internal FlowLayoutPanel panelPictures;
	internal MenuItem menuItemOptionsDetails;
	private Button buttonLookup;

	// Printing: the page header, the lines and where the page stands
	private string[] header = new string[8];
	private ArrayList m_al = new ArrayList();
	private int m_nPageLineLimit;
	private int m_nPageItemLimit;
	private int m_nMaximumItemLimit;
	private int m_nCurrentItem;
	private int m_nTotalItemLimit;
	internal PrintDocument m_pd = new PrintDocument();
	private Font font = new Font("Courier New", 9);
	private Font fontS = new Font("Courier New", 7);
	private Font fontB = new Font("Courier New", 9, FontStyle.Bold);
	private float fHeight;
	private float fPosition;
	private float fTopMargin = 40;
	private float fLeftMargin = 40;

	//=====================================================
	public SOLDAZO_GUI(SOLDAZO inSOLDAZO) {
		mySOLDAZO = inSOLDAZO;
		// Linked before any lookup, so the controller's F1EditCallback can reach this window
		// through myGUI.
		mySOLDAZO.myGUI = this;
		// The unlock code until BUYPROGRAMNOW or the lookup limit makes a new one
		RandomString = Convert.ToString(myRandom.Next(100000, 1000000));
		InitializeComponent();
		// The Details check is read from the registry before updateShowDetails uses it to set the
		// header.
		menuItemOptionsDetails.Checked = SOLDAZO_Files.getRegShowDetails();
		m_pd.PrintPage += new PrintPageEventHandler(this.PrintPageHandler);
		updateShowDetails();
		GUIDateUpdate();
	}
	//=====================================================
	void InitializeComponent() {
		MainMenu myMenu = new MainMenu();
		MenuItem menuFile = myMenu.MenuItems.Add("&File");
		menuFile.MenuItems.Add("&Export", new System.EventHandler(this.menuItemFileExport_click));
		menuFile.MenuItems.Add("&Start Pick List", new System.EventHandler(this.menuItemFileStartPickList_click));
		menuFile.MenuItems.Add("Export P&ick List", new System.EventHandler(this.menuItemFileExportPickList_click));
		menuFile.MenuItems.Add("-");
		menuFile.MenuItems.Add("&Print", new System.EventHandler(this.menuItemFilePrint_Click));
		menuFile.MenuItems.Add("Print Pre&view", new System.EventHandler(this.menuItemFilePrintPreview_Click));
		menuFile.MenuItems.Add("-");
		menuFile.MenuItems.Add("E&xit", new System.EventHandler(this.menuItemFileExit_click));
		MenuItem menuOptions = myMenu.MenuItems.Add("&Options");
		menuItemOptionsDetails = menuOptions.MenuItems.Add("&Details", new System.EventHandler(this.toggleDetails));
		MenuItem menuAfter = myMenu.MenuItems.Add("&Aftermarket");
		menuAfter.MenuItems.Add("&Update Aftermarket File...", new System.EventHandler(this.menuItemAfterUpdate_click));
		menuAfter.MenuItems.Add("&Aftermarket Parts", new System.EventHandler(this.menuItemAfterParts_click));
		menuAfter.MenuItems.Add("&Reverse Aftermarket Lookup", new System.EventHandler(this.menuItemRevSS_click));
		MenuItem menuHelp = myMenu.MenuItems.Add("&Help");
		menuHelp.MenuItems.Add("&User Help", new System.EventHandler(this.menuItemHelpUser_click));
		menuHelp.MenuItems.Add("&Bayside Outboard Web", new System.EventHandler(this.menuItemHelpHugWeb_click));
		menuHelp.MenuItems.Add("&Support Web", new System.EventHandler(this.menuItemHelpSeldelin_click));
		menuHelp.MenuItems.Add("U&pdates", new System.EventHandler(this.menuItemHelpHug911Updates_Click));
		menuHelp.MenuItems.Add("-");
		menuHelp.MenuItems.Add("&About", new System.EventHandler(this.menuItemHelpAbout_click));
		Menu = myMenu;

		Font myCourier = new Font("Courier New", 9);
		DataDisplayListbox = new ListBox();
		DataDisplayListbox.Dock = DockStyle.Fill;
		DataDisplayListbox.Font = myCourier;
		DataDisplayListbox.DoubleClick += new System.EventHandler(this.DataDisplayListbox_doubleClick);
		HeaderListbox = new ListBox();
		HeaderListbox.Dock = DockStyle.Top;
		HeaderListbox.Font = myCourier;
		HeaderListbox.Height = 48;
		HeaderListbox.TabStop = false;
		HeaderListbox.Items.AddRange(new object[] {"PART-NUMBER     DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD", "", "Part Number Lookup"});
		panelPictures = new FlowLayoutPanel();
		panelPictures.Dock = DockStyle.Right;
		panelPictures.Width = 200;
		panelPictures.FlowDirection = FlowDirection.TopDown;
		panelPictures.WrapContents = false;
		panelPictures.AutoScroll = true;
		panelPictures.Visible = false;
		EnterPartnumberEdit = new TextBox();
		EnterPartnumberEdit.Dock = DockStyle.Bottom;
		EnterPartnumberEdit.Font = myCourier;
		EnterPartnumberEdit.CharacterCasing = CharacterCasing.Upper;
		labelStatus = new Label();
		labelStatus.Dock = DockStyle.Bottom;
		labelStatus.Height = 20;
		// Enter in the part number box runs the lookup
		buttonLookup = new Button();
		buttonLookup.Size = new Size(0, 0);
		buttonLookup.TabStop = false;
		buttonLookup.Click += new System.EventHandler(this.myLookupMethod);

		// Docked controls are laid out from the last added, so the list that fills comes first.
		Controls.Add(DataDisplayListbox);
		Controls.Add(panelPictures);
		Controls.Add(HeaderListbox);
		Controls.Add(EnterPartnumberEdit);
		Controls.Add(labelStatus);
		Controls.Add(buttonLookup);
		AcceptButton = buttonLookup;
		ClientSize = new Size(960, 600);
		ActiveControl = EnterPartnumberEdit;
		Text = "Honda Inventory Program";
	}
	//=====================================================
	internal void displayVector(ArrayList inVector) {
		// BeginUpdate holds redrawing until EndUpdate, so the list repaints once after all rows
		// are added.
		DataDisplayListbox.BeginUpdate();
		DataDisplayListbox.Items.Clear();
		// The stock file is opened once for the whole list because getBin reads each row's record
		// from the shared static stream.
		SOLDAZO_Bin.openFile();
		foreach (object myObject in inVector) {
			if (myObject is SOLDAZO_After) {
				SOLDAZO_After myAfter = (SOLDAZO_After) myObject;
				DataDisplayListbox.Items.Add(myAfter.getPartNumber() + " " + myAfter.getCompany() + " " + myAfter.getLine() + " " + myAfter.getCost());
				continue;
			}
			SOLDAZO_Part myPart = (SOLDAZO_Part) myObject;
			// Bin, qty, notes and YTD are blank for a part with no stock record.
			string myStock = "";
			SOLDAZO_Bin myBin = new SOLDAZO_Bin();
			myBin.setPartNumber(myPart.getPartNumber());
			if (SOLDAZO_Bin.getBin(myBin)) {
				// Widths 6, 4, 10 and 4 line the stock values up under the BIN, QTY, NOTES and YTD
				// headings; notes longer than 10 are cut.
				myStock = String.Format("{0,-6}{1,4} {2,-10}{3,4}", myBin.getBin(), myBin.getQty(), myBin.getNotes().PadRight(10).Substring(0, 10), myBin.YTD);
			}
			string myRow = String.Format("{0,-15} {1,-30}{2,8} {3,-25}", myPart.getPartNumber(), myPart.getDescription(),
				SOLDAZO_Files.get8CustomPriceString(myPart.getListPrice()), myStock);
			if (menuItemOptionsDetails.Checked) {
				// List and cost prices go last, each 8 wide with two decimals, under the LIST and
				// COST headings.
				myRow = myRow + String.Format("{0,8:F2}{1,8:F2}", myPart.getListPrice(), myPart.getCostPrice());
			}
			DataDisplayListbox.Items.Add(myRow);
		}
		SOLDAZO_Bin.closeFile();
		DataDisplayListbox.EndUpdate();
		updateShowDetails();
	}
	//=====================================================
	internal void updateShowDetails() {
		// The column header of a part list ends with the list and cost columns while Details is
		// checked; an aftermarket list keeps its own.
		if (!(myVector.Count > 0 && myVector[0] is SOLDAZO_After)) {
			// The suffix is stripped first, so turning Details on again never adds it twice.
			string myHeader = HeaderListbox.Items[0].ToString().Replace("    LIST    COST", "");
			HeaderListbox.Items[0] = menuItemOptionsDetails.Checked ? myHeader + "    LIST    COST" : myHeader;
		}
	}
	//=====================================================
	internal void GUIDateUpdate() {
		// The status label is one line, so the two lines of Dates are joined with spaces.
		labelStatus.Text = mySOLDAZO.Dates.Replace("\n", "        ");
	}
	//=====================================================
	private SOLDAZO_Part selectedPart() {
		// The part on the selected row; null when no row is selected or the rows are no parts.
		int myIndex = DataDisplayListbox.SelectedIndex;
		if (myIndex < 0 || myIndex >= myVector.Count) {
			return null;
		}
		return myVector[myIndex] as SOLDAZO_Part;
	}
	//=====================================================
	private void DataDisplayListbox_doubleClick(object source, System.EventArgs e) {
		SOLDAZO_Part myPart = selectedPart();
		if (myPart == null) {
			return;
		}
		SOLDAZO_Bin myBin = new SOLDAZO_Bin();
		myBin.setPartNumber(myPart.getPartNumber());
		// When the part has no stock record, getBin leaves myBin empty apart from its part number,
		// so the editor opens a blank stock record.
		SOLDAZO_Bin.openFile();
		SOLDAZO_Bin.getBin(myBin);
		SOLDAZO_Bin.closeFile();
		SOLDAZO_Edit myEdit = new SOLDAZO_Edit(mySOLDAZO_Files, mySOLDAZO, myBin, myPart);
		myEdit.Show();
		myEdit.location();
	}
	//=====================================================
	internal void displayPictures(ArrayList inVector) {
		// Shows the pictures of the listed parts that have one, while the picture licence allows.
		hidePictures();
		// hidePictures runs first, so old pictures are cleared even when the limit stops new ones.
		if (SOLDAZO_Files.picturesExceeded()) {
			return;
		}
		// inVector must hold only parts; the foreach casts each item, and an aftermarket record
		// would throw InvalidCastException.
		foreach (SOLDAZO_Part myPart in inVector) {
			string myPartNumber = myPart.getPartNumber().Trim();
			string myFileName = SOLDAZO_Files.Directory + myPartNumber + ".jpg";
			if (File.Exists(myFileName)) {
				Label myLabel = new Label();
				myLabel.Text = myPartNumber;
				myLabel.Width = 170;
				PictureBox myPicture = new PictureBox();
				myPicture.Image = Image.FromFile(myFileName);
				myPicture.SizeMode = PictureBoxSizeMode.Zoom;
				myPicture.Size = new Size(170, 128);
				panelPictures.Controls.Add(myLabel);
				panelPictures.Controls.Add(myPicture);
			}
		}
		if (panelPictures.Controls.Count > 0) {
			// The counter goes up once for each list with at least one picture, not once per
			// picture.
			SOLDAZO_Files.incRegPictureCount();
			panelPictures.Visible = true;
		}
	}
	//=====================================================
	internal void hidePictures() {
		panelPictures.Visible = false;
		while (panelPictures.Controls.Count > 0) {
			// Disposing a control removes it from the panel, so index 0 is always the next one and
			// the loop ends when the panel is empty.
			panelPictures.Controls[0].Dispose();
		}
	}
	//=====================================================
	private void menuItemAfterUpdate_click(object source, System.EventArgs e) {
		OpenFileDialog myDialog = new OpenFileDialog();
		myDialog.Title = "Update the aftermarket file from";
		if (myDialog.ShowDialog() == DialogResult.OK) {
			int myAdded = updateAfter(myDialog.FileName);
			MessageBox.Show(myAdded + " records were added to the aftermarket file.", "Update Aftermarket File", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
	//=====================================================
	internal int updateAfter(string inFileName) {
		// Adds the records of inFileName that honafter.txt lacks, sorts it, and makes
		// honinver.txt anew from it. Returns the number of records added.
		int myAdded = 0;
		SOLDAZO_After.setFileName(SOLDAZO_Files.Directory + "honafter.txt");
		SOLDAZO_After.openFile();
		// The count is taken once, before any add, and passed unchanged to every dupAfter call.
		long myCount = SOLDAZO_After.NumRecords();
		foreach (string myLine in File.ReadAllLines(inFileName)) {
			if (myLine.Trim().Length == 0) {
				continue;
			}
			string myRecord = myLine.PadRight(54);
			SOLDAZO_After myAfter = new SOLDAZO_After();
			myAfter.setPartNumber(myRecord.Substring(0, 15));
			myAfter.setCompany(myRecord.Substring(16, 10));
			myAfter.setLine(myRecord.Substring(27, 20));
			myAfter.setCost(myRecord.Substring(47, 7));
			if (!SOLDAZO_After.dupAfter(myAfter, myCount)) {
				SOLDAZO_After.addPart(myAfter);
				myAdded++;
			}
		}
		// Sorting comes after all adds, and honinver.txt is then filled from every aftermarket
		// record in order.
		SOLDAZO_After.sortParts();
		SOLDAZO_Inver.setFileName(SOLDAZO_Files.Directory + "honinver.txt");
		SOLDAZO_Inver.createFile();
		for (int i = 0; i < SOLDAZO_After.NumRecords(); i++) {
			SOLDAZO_After myAfter = new SOLDAZO_After();
			SOLDAZO_After.getAfter(myAfter, i);
			SOLDAZO_Inver.addPart(myAfter);
		}
		SOLDAZO_Inver.sortParts();
		SOLDAZO_Inver.closeFile();
		SOLDAZO_After.closeFile();
		return myAdded;
	}
	//=====================================================
	private void menuItemAfterParts_click(object source, System.EventArgs e) {
		// The aftermarket records of the part on the selected row, or of the last number entered
		SOLDAZO_Part myPart = selectedPart();
		string myPartNumber = (myPart == null) ? prevPartnumber : myPart.getPartNumber();
		SOLDAZO_After myAfter = new SOLDAZO_After();
		// The number is padded or cut to 15 characters, the width of a part number in the record
		// files.
		myAfter.setPartNumber(myPartNumber.PadRight(15).Substring(0, 15));
		ArrayList myAfterVector = new ArrayList();
		SOLDAZO_After.setFileName(SOLDAZO_Files.Directory + "honafter.txt");
		SOLDAZO_After.openFile();
		SOLDAZO_After.getAfter(myAfter, myAfterVector);
		SOLDAZO_After.closeFile();
		if (myAfterVector.Count == 0) {
			MessageBox.Show("There are no aftermarket parts for " + myPartNumber.Trim() + ".", "Aftermarket Lookup", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}
		hidePictures();
		// With aftermarket records in myVector, updateShowDetails leaves this header alone and
		// selectedPart returns null.
		myVector = myAfterVector;
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("PART-NUMBER     COMPANY... LINE................    COST");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add("Aftermarket Lookup");
		displayVector(myVector);
	}
	//=====================================================
	private void menuItemRevSS_click(object source, System.EventArgs e) {
		// The last number entered is taken as an aftermarket number, the line of honinver.txt.
		SOLDAZO_Inver myInver = new SOLDAZO_Inver();
		// Padded or cut to 20, the width of the line field that updateAfter reads from columns
		// 27-46.
		myInver.setLine(prevPartnumber.Trim().PadRight(20).Substring(0, 20));
		SOLDAZO_Inver.setFileName(SOLDAZO_Files.Directory + "honinver.txt");
		SOLDAZO_Inver.openFile();
		bool myFound = SOLDAZO_Inver.getInver(myInver);
		SOLDAZO_Inver.closeFile();
		if (myFound) {
			// A match is looked up like an "=" entry, on the part number found.
			normalLookup(myInver.getPartNumber(), "=");
		} else {
			MessageBox.Show("The aftermarket number " + prevPartnumber.Trim() + " was not found.", "Reverse Aftermarket Lookup", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
