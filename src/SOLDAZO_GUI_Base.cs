/*
 * Runs the main form's part-number entry box, the file export and pick-list files, printing and
 * print preview, and the help and about menus. Typed text goes to myLookupMethod, which either
 * runs a command word or counts a licensed lookup and calls normalLookup, which fills the list
 * boxes through displayVector. myVector, prevPartnumber and RandomString are form fields that keep
 * their values from one call to the next. The print handlers fill the shared header array and m_al
 * with the on-screen lines, and PrintPageHandler then draws one page per call from those fields.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;


public partial class SOLDAZO_GUI : System.Windows.Forms.Form {

	/// <summary>
	/// Gets the result rows for a part number and command, shows them, and only adds pictures when
	/// the list has 100 rows or fewer.
	/// </summary>
	private void normalLookup(string inPartnumber, string inCommand) {
		myVector = mySOLDAZO.lookup(inPartnumber, inCommand);
			HeaderListbox.Items.Clear();
			HeaderListbox.Items.Add("PART-NUMBER     DESCRIPTION...................   PRICE BIN... QTY NOTES..... YTD");
			HeaderListbox.Items.Add("");
			HeaderListbox.Items.Add("Part Number Lookup");
		displayVector(myVector);
		// Long results hide the pictures and scroll so the middle row, where the requested part is
		// placed, sits near the centre of the view.
		if (DataDisplayListbox.Items.Count > 100) {
			hidePictures();
			DataDisplayListbox.BeginUpdate();
			int firstVisibleItem;
			int linesHalfScreen;
			int targetIndex;
			DataDisplayListbox.SelectedIndex = myVector.Count/2;
			firstVisibleItem = DataDisplayListbox.TopIndex;
			linesHalfScreen = (myVector.Count / 2) - firstVisibleItem;
			// Example: with 200 rows the middle is 100; if selecting it leaves TopIndex at 81,
			// linesHalfScreen is 19 and the target is 109. Selecting 109 scrolls further down, and
			// reselecting 100 leaves it near mid-screen.
			targetIndex = (myVector.Count / 2) + linesHalfScreen / 2; 
			DataDisplayListbox.SelectedIndex = targetIndex;
			DataDisplayListbox.SelectedIndex = myVector.Count/2;
			DataDisplayListbox.EndUpdate();
		} else {
			displayPictures(myVector);
		}
		EnterPartnumberEdit.Focus();
	}


	/// <summary>
	/// Hashes the ASCII bytes of a string as a base-37 polynomial, for example "AB" gives 65*37+66
	/// = 2471. Long strings overflow int and wrap around in an unchecked context. ASCII encoding
	/// yields one byte per char, so indexing by inStr.Length stays in range.
	/// </summary>
	private int myHash(string inStr) {
		byte[] str = ascii.GetBytes(inStr);
		int sum = 0;
		for (int i=0; i < inStr.Length; i++){
			sum = sum * 37 + str[i];
		}
		return sum;
	}


	/// <summary>
	/// Sends the entry box text to a command or a lookup, comparing trimmed upper-case text, so
	/// "help" and " Help " match alike. GUIDateUpdate runs after every branch.
	/// </summary>
	private void myLookupMethod(object source, System.EventArgs e) {
		// An empty box acts like a double-click on the current list row.
		if (EnterPartnumberEdit.Text.Trim().Length == 0) {
			DataDisplayListbox_doubleClick(source, e);
		} else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("COST")) {
			toggleDetails(source, e);
			EnterPartnumberEdit.Clear();
		} else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("=")) {
			// "=", "+", "++", "-" and "--" repeat the lookup on prevPartnumber with that command,
			// so they need an earlier plain lookup to have set it.
			normalLookup(prevPartnumber, "=");
        } else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("HELP")) {
			menuItemHelpUser_click(source, e);
			EnterPartnumberEdit.Clear();
        } else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("?")) {
			// "?" brings the padded previous part number back into the box for editing.
			EnterPartnumberEdit.Text = prevPartnumber;
		} else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("B")) {
			menuItemRevSS_click( source, e );
			EnterPartnumberEdit.Clear();
		} else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("--")) {
			normalLookup(prevPartnumber, "--");
			EnterPartnumberEdit.Clear();
		} else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("-")) {
			normalLookup(prevPartnumber, "-");
			EnterPartnumberEdit.Clear();
		} else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("++")) {
			normalLookup(prevPartnumber, "++");
			EnterPartnumberEdit.Clear();
		} else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("+")) {
			normalLookup(prevPartnumber, "+");
			EnterPartnumberEdit.Clear();
		} else if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("DATAFILEROOT")) {
			if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("DATAFILEROOT?")) {
				EnterPartnumberEdit.Text = SOLDAZO_Files.Directory;
			} else {
				// Skips the 12 characters of the keyword and stores the rest upper-cased as the
				// data directory. Other code appends file names to it directly, so it must end
				// with a path separator.
				SOLDAZO_Files.Directory = EnterPartnumberEdit.Text.ToUpper().Substring(12).Trim();
				EnterPartnumberEdit.Clear();
			}
		} else if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAM")) {
			if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAMNOW")) {
				// Makes a new six-digit code from a random double's hash and keeps it in
				// RandomString, which the unlock branches below compare against.
				double rndDouble = myRandom.NextDouble();
				int rndHash = System.Math.Abs(myHash(rndDouble.ToString()));
				RandomString = Convert.ToString(rndHash).Substring(0, 6);
				MessageBox.Show("Please tell Bayside support your unlock code is " + RandomString, "Buy Program Now", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				EnterPartnumberEdit.Text = "buyprogram ";
			} else if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAM@")) {
				// "buyprogram@" followed by a code shows the reply that matches the full-unlock
				// branch for that code, taking the first six digits of its hash.
				MessageBox.Show("For unlock code " + EnterPartnumberEdit.Text.Substring(11).Trim() + " they type buyprogram " + Convert.ToString(System.Math.Abs(myHash(EnterPartnumberEdit.Text.Substring(11).Trim()))).Substring(0, 6), "Unlock code", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			} else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(System.Math.Abs(myHash(RandomString))).Substring(0, 6))) {
				SOLDAZO_Files.unlock();
				MessageBox.Show("This program has been licensed for unlimited use.", "Program License Upgraded", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				EnterPartnumberEdit.Clear();
			} else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(System.Math.Abs(myHash(RandomString+"50"))).Substring(0, 6))) {
				SOLDAZO_Files.unlock50();
				MessageBox.Show("This program has been licensed for 50 more lookups.", "Program License + 50", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				EnterPartnumberEdit.Clear();
			} else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(System.Math.Abs(myHash(RandomString + "P"))).Substring(0, 6))) {
				SOLDAZO_Files.unlockPictures();
				MessageBox.Show("The Picture program has been licensed for unlimited use.", "Picture License Upgraded", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				EnterPartnumberEdit.Clear();
			} else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(System.Math.Abs(myHash(RandomString + "50P"))).Substring(0, 6))) {
				SOLDAZO_Files.unlockPictures50();
				MessageBox.Show("The Picture program has been licensed for 50 more lookups.", "Picture License + 50", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				EnterPartnumberEdit.Clear();
			} else {
				MessageBox.Show("The unlock code failed.  You typed " + EnterPartnumberEdit.Text.Substring(11) + ".\nPlease type the unlock code exactly.  ", "Unlock code failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		} else if (SOLDAZO_Files.lookupExceeded()) {
			double rndDouble = myRandom.NextDouble();
			int rndHash = System.Math.Abs(myHash(rndDouble.ToString()));
			RandomString = Convert.ToString(rndHash).Substring(0, 6);
			SOLDAZO_Sock mySock = new SOLDAZO_Sock();
			mySock.fill(SOLDAZO_Files.Directory, SOLDAZO_Files.CompanyName, SOLDAZO.PriceFileCount().ToString(), SOLDAZO.StockFileCount().ToString(), "Lookup limit exceeded, unlock code " + RandomString, SOLDAZO.StockFileDate());
			// The report runs on a background thread so it does not block the dialog and does not
			// keep the process alive at exit.
			System.Threading.Thread myReport = new System.Threading.Thread(new System.Threading.ThreadStart(mySock.myRun));
			myReport.IsBackground = true;
			myReport.Start();
			MessageBox.Show("This program is limited to " + Convert.ToString(SOLDAZO_Files.getRegPartLookupCountLimit()) + " lookups.\nCall Bayside Outboard at (555) 010-0199 to increase this limit.\nPlease tell Bayside support your unlock code is " + RandomString, "Program Lookup Limit Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			// Prefills the box with the keyword so the user only has to add the code.
			EnterPartnumberEdit.Text = "buyprogram ";
		} else {
			SOLDAZO_Files.incRegPartLookupCount();
			// Pads the part number to 15 characters before storing it, and the same padded value
			// is reused by the "=" and "+"/"-" commands.
			prevPartnumber = EnterPartnumberEdit.Text.PadRight(15);
			normalLookup(prevPartnumber, "=");
			EnterPartnumberEdit.Clear();
		}
		GUIDateUpdate();
	}


	/// <summary>
	/// Writes a text report of the current screen, with contact lines, subheading, column header,
	/// dash underline and every list row, then opens it in Notepad.
	/// </summary>
	private void menuItemFileExport_click(object source, System.EventArgs e) {
		try {
			StreamWriter outReportFile = File.CreateText(SOLDAZO_Files.Directory + "SOLDAZO_out.txt");
			outReportFile.WriteLine("Bayside Outboard Computer Programs, Inc.  (555) 010-0199");
			outReportFile.WriteLine("http://www.bayside-outboard.example");
			outReportFile.WriteLine("http://www.bayside-support.example");
			outReportFile.WriteLine("mailto:support@bayside-outboard.example");

			outReportFile.WriteLine();
			string mySubheading = "";
			// A subheading whose second character is '.' loses its first two characters, so ".
			// Part Number Lookup" becomes "Part Number Lookup".
			if (HeaderListbox.Items.Count > 2) {
				mySubheading = HeaderListbox.Items[2].ToString();
				if (mySubheading[1] == '.') {
					mySubheading = mySubheading.Substring(2).Trim();
				}
			}
			outReportFile.WriteLine(mySubheading);
			outReportFile.WriteLine();
			outReportFile.WriteLine(HeaderListbox.Items[0]);
			string myString = (string)HeaderListbox.Items[0];
			// Each non-space header character becomes '-', so the underline follows the column
			// widths: "PART-NUMBER     DESC" gives "-----------     ----".
			char[] myArray = myString.ToCharArray();
			for (int i=0; i<myString.Length ; i++){
				if (myArray[i] != ' ') {
					myArray[i] = '-';
				}
			}
			outReportFile.WriteLine(myArray);
			for (int i = 0; i < DataDisplayListbox.Items.Count; i++) {
				outReportFile.WriteLine(DataDisplayListbox.Items[i]);
			}
			outReportFile.Close();
		} catch (IOException ex) {
			System.Console.Out.WriteLine("WinIOException creating SOLDAZO_out.txt");
			MessageBox.Show(this, ex.Message, "Export Exception");
			return;
		}

		// The file is opened only after a successful write, because the IOException handler
		// returns first.
		try {
			System.Diagnostics.Process.Start("notepad.exe", SOLDAZO_Files.Directory + "SOLDAZO_out.txt");
		} catch (IOException) {
			System.Console.Out.WriteLine("IOException running notepad.exe");
		}
	}


	/// <summary>
	/// Opens the existing pick-list file in Notepad without changing it.
	/// </summary>
	private void menuItemFileExportPickList_click(object source, System.EventArgs e) {
		try {
			System.Diagnostics.Process.Start("notepad.exe", SOLDAZO_Files.Directory + "SOLDAZO_PICK.TXT");
		} catch (IOException) {
			System.Console.Out.WriteLine("IOException running notepad.exe");
		}
	}


	private void menuItemFileStartPickList_click(object source, System.EventArgs e) {
		try {
			DialogResult selectionPicklist = MessageBox.Show("Do you want to start a new pick list?", "Pick List", MessageBoxButtons.YesNo);
			if (selectionPicklist == DialogResult.Yes) {
				// CreateText replaces any earlier pick list with the current header, underline and
				// list rows, followed by a blank line.
				StreamWriter outReportFile = File.CreateText(SOLDAZO_Files.Directory + "SOLDAZO_PICK.TXT");
				outReportFile.WriteLine(HeaderListbox.Items[0]);
				string myString = (string)HeaderListbox.Items[0];
				char[] myArray = myString.ToCharArray();
				for (int i = 0; i < myString.Length; i++) {
					if (myArray[i] != ' ') {
						myArray[i] = '-';
					}
				}
				outReportFile.WriteLine(myArray);

				for (int i = 0; i < DataDisplayListbox.Items.Count; i++) {
					outReportFile.WriteLine(DataDisplayListbox.Items[i]);
				}
				outReportFile.WriteLine();
				outReportFile.Close();
			}
		} catch (IOException ex) {
			System.Console.Out.WriteLine("WinIOException creating SOLDAZO_pick.txt");
			MessageBox.Show(this, ex.Message, "Pick List Exception");
		}
	}


	/// <summary>
	/// Lets mySOLDAZO finish its own shutdown before the application message loop ends.
	/// </summary>
	public virtual void exit() {
		mySOLDAZO.exit();
		Application.Exit();
	}


	/// <summary>
	/// Pads on the left so the text sits centred in inWidth columns: "ABC" in 80 gives a total
	/// width of (80+3)/2 = 41, so 38 spaces come first.
	/// </summary>
	private string center(string inString, int inWidth) {
		return inString.PadLeft((inWidth + inString.Length) / 2);
	}


	private string center80(string inString) {
		return inString.PadLeft((80 + inString.Length) / 2);
	}


	/// <summary>
	/// Fills the eight shared header lines and m_al from the screen, sets the page limits, and
	/// prints the pages the user picks in the dialog.
	/// </summary>
	private void menuItemFilePrint_Click(object sender, System.EventArgs e) {
		if (DataDisplayListbox.Items.Count > 0) {
			System.Windows.Forms.PrintDialog dlgPrint = new System.Windows.Forms.PrintDialog();
			try {
					header[0] = center80(SOLDAZO_Files.CompanyName);
					header[1] = center80("Honda Inventory Program");
					string mySubheading = "Print";
					if (HeaderListbox.Items.Count > 2) {
						mySubheading = HeaderListbox.Items[2].ToString();
						if (mySubheading[1] == '.') {
						mySubheading = mySubheading.Substring(2).Trim();
						}
					}
					header[2] = center80(mySubheading);
					header[3] = center80(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
					header[4] = "Price Date: " + SOLDAZO.PriceFileDate() + "                                Price Count:" + SOLDAZO.PriceFileCount() + " Part numbers";
					header[5] = "Stock Date: " + SOLDAZO.StockFileDate() + "                                Stock Count:" + SOLDAZO.StockFileCount() + " Part numbers";
					header[6] = HeaderListbox.Items[0].ToString();
					string myString = (string)HeaderListbox.Items[0];
					char[] myArray = myString.ToCharArray();
					for (int i=0; i<myString.Length ; i++){
						if (myArray[i] != ' ') {
							myArray[i] = '-';
						}
					}
					header[7] = new string(myArray);
				// m_al holds a snapshot of the list rows, so PrintPageHandler does not read the
				// list box while it prints.
				m_al.Clear();
				for (int i = 0; i < DataDisplayListbox.Items.Count; i++) {
					m_al.Add(DataDisplayListbox.Items[i].ToString());
				}

					// Each page has 8 header lines plus 62 body rows, making 70 lines.
					// PrintPageHandler stops the body at m_nPageLineLimit, so m_nPageItemLimit
					// must stay equal to that limit minus 8 or the page numbers go wrong.
					m_nPageLineLimit = 70;
					m_nPageItemLimit = 62;
					m_nMaximumItemLimit = m_al.Count;

					dlgPrint.Document = m_pd;
					dlgPrint.AllowSomePages = true;
					dlgPrint.ShowHelp = false;
					dlgPrint.ShowNetwork = false;
					m_pd.DocumentName = "Honda Inventory Program-" + mySubheading;
					m_pd.PrinterSettings.MinimumPage = 1;
					// Page count is the rows divided by 62, rounded up: 130 rows gives
					// ceiling(2.1) = 3 pages.
					m_pd.PrinterSettings.MaximumPage =
						(int) System.Math.Ceiling(((float) m_nMaximumItemLimit) / ((float) m_nPageItemLimit));
					m_pd.PrinterSettings.FromPage = 1;
					m_pd.PrinterSettings.ToPage =
						(int) System.Math.Ceiling(((float) m_nMaximumItemLimit) / ((float) m_nPageItemLimit));
					if (dlgPrint.ShowDialog() == DialogResult.OK) {
						if (m_pd.PrinterSettings.PrintRange.Equals(System.Drawing.Printing.PrintRange.SomePages)) {
							// A page range becomes a row range: pages 2 to 3 of 130 rows start at
							// row 62 and end at 186, which is clamped to 130.
							m_nCurrentItem = (m_pd.PrinterSettings.FromPage - 1) * m_nPageItemLimit;
							m_nTotalItemLimit = m_pd.PrinterSettings.ToPage * m_nPageItemLimit;
							if (m_nTotalItemLimit > m_nMaximumItemLimit) {
								m_nTotalItemLimit = m_nMaximumItemLimit;
							}
						} else {
							m_nCurrentItem = 0;
							m_nTotalItemLimit =  m_nMaximumItemLimit;
						}
						m_pd.Print();
					}
				} catch (Exception ex) {
					MessageBox.Show(this, ex.Message, "Print Exception");
				}
		} else {
			MessageBox.Show(this, "You have to have some information on the screen to print anything.", "Nothing To Print");
		}
	}


	/// <summary>
	/// Builds the same headers and row snapshot as printing, but always covers every row from the
	/// first, and shows them in a modal preview dialog.
	/// </summary>
	private void menuItemFilePrintPreview_Click(object sender, System.EventArgs e) {
			try {
				header[0] = center80( SOLDAZO_Files.CompanyName ); 
				header[1] = center80("Honda Inventory Program");
						string mySubheading = "Print";
						if (HeaderListbox.Items.Count > 2) {
							mySubheading = HeaderListbox.Items[2].ToString();
							if (mySubheading[1] == '.') {
								mySubheading = mySubheading.Substring(2).Trim();
							}
						}
					header[2] = center80(mySubheading);
					header[3] = center80(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
					header[4] = "Price Date: " + SOLDAZO.PriceFileDate() + "                                Price Count:" + SOLDAZO.PriceFileCount() + " Part numbers";
					header[5] = "Stock Date: " + SOLDAZO.StockFileDate() + "                                Stock Count:" + SOLDAZO.StockFileCount() + " Part numbers";
					header[6] = HeaderListbox.Items[0].ToString();
					string myString = (string)HeaderListbox.Items[0];
					char[] myArray = myString.ToCharArray();
					for (int i=0; i<myString.Length ; i++){
						if (myArray[i] != ' ') {
							myArray[i] = '-';
						}
					}
					header[7] = new string(myArray);
				m_al.Clear();
				for (int i = 0; i < DataDisplayListbox.Items.Count; i++) {
					m_al.Add(DataDisplayListbox.Items[i].ToString());
				}

				m_nPageLineLimit = 70;
				m_nPageItemLimit = 62;
				m_nCurrentItem = 0;
				m_nTotalItemLimit = m_al.Count;
				m_nMaximumItemLimit = m_al.Count;
				m_pd.DocumentName = "Honda Inventory Program-" + mySubheading;
				m_pd.PrinterSettings.FromPage = 1;
				m_pd.PrinterSettings.ToPage =
					(int) System.Math.Ceiling(((float) m_nMaximumItemLimit) / ((float) m_nPageItemLimit));
				PrintPreviewDialog prevDlg = new PrintPreviewDialog();
				prevDlg.Document = m_pd;
				prevDlg.ShowDialog();
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, "Print Exception");
			}
	}


	private void PrintPageHandler(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
		int myLine = 0;
		string myString = "";
		fHeight = font.GetHeight(e.Graphics);
		for (int i = 0; i < 4; i++) { // first four header lines are normal
			myString = header[i];
			fPosition = fTopMargin + (myLine * fHeight);
			e.Graphics.DrawString( myString, font, Brushes.Black, fLeftMargin, fPosition, new StringFormat() );
			++myLine;
		}
		for (int i = 4; i < 6; i++) { // date and count header lines are small
			myString = header[i];
			fPosition = fTopMargin + (myLine * fHeight);
			e.Graphics.DrawString( myString, fontS, Brushes.Black, fLeftMargin, fPosition, new StringFormat() );
			++myLine;
		}
		for (int i = 6; i < 8; i++) { // last two header lines are bold
			myString = header[i];
			fPosition = fTopMargin + (myLine * fHeight);
			e.Graphics.DrawString(myString, fontB, Brushes.Black, fLeftMargin, fPosition, new StringFormat());
			++myLine;
		}

		// body
		while ((myLine < m_nPageLineLimit) && (m_nCurrentItem < m_nTotalItemLimit)) {
			// m_nCurrentItem carries over between calls, so each page continues where the last one
			// stopped.
			myString = (string) m_al[m_nCurrentItem];
			fPosition = fTopMargin + (myLine * fHeight);
			e.Graphics.DrawString(myString, font, Brushes.Black, fLeftMargin, fPosition, new StringFormat());
			myLine++;
			m_nCurrentItem++;
		}

		if (m_nCurrentItem == m_nTotalItemLimit) {
			for (int i = myLine; i < m_nPageLineLimit; i++) {
				myString = "";
				fPosition = fTopMargin + (myLine * fHeight);
				e.Graphics.DrawString(myString, font, Brushes.Black, fLeftMargin, fPosition, new StringFormat());
				myLine++;
			}
		}

		// page numbers
		myString = "";
		fPosition = fTopMargin + (myLine * fHeight);
		e.Graphics.DrawString(myString, font, Brushes.Black, fLeftMargin, fPosition, new StringFormat());
		myLine++;
		// The total uses every row even when a range is printed, and the current page comes from
		// rows drawn so far: at row 130 of 130, ceiling(130/62) = 3 gives "Page 3 of 3".
		var pagelimit = System.Math.Ceiling(((float) m_nMaximumItemLimit) / ((float) m_nPageItemLimit));
		var pagecurrent = System.Math.Ceiling(((float) m_nCurrentItem) / ((float) m_nPageItemLimit));
		myString = center("Page " + pagecurrent + " of " + pagelimit, 96);
		fPosition = fTopMargin + (myLine * fHeight);
		e.Graphics.DrawString(myString, fontS, Brushes.Black, fLeftMargin, fPosition, new StringFormat());
		myLine++;

		if (m_nCurrentItem < m_nTotalItemLimit) {
			e.HasMorePages = true;
		} else {
			e.HasMorePages = false;
			// Resets the position once the range is done, so a later pass, such as printing from
			// the preview, starts at the first row.
			m_nCurrentItem = 0;
		}
	}


	private void menuItemFileExit_click(object source, System.EventArgs e) {
		exit();
	}


	/// <summary>
	/// Flips the details option, redraws the current rows with it, and saves the new state through
	/// SOLDAZO_Files.
	/// </summary>
	private void toggleDetails(object source, System.EventArgs e) {
		menuItemOptionsDetails.Checked = !menuItemOptionsDetails.Checked;
		displayVector(myVector);
		EnterPartnumberEdit.Focus();
		updateShowDetails();
		SOLDAZO_Files.setRegShowDetails(menuItemOptionsDetails.Checked);
	}


	/// <summary>
	/// Opens the help page from the data directory. Windows error 2 (file not found) and 5 (access
	/// denied) are logged to the console, and other Win32 errors are swallowed.
	/// </summary>
	private void menuItemHelpUser_click( object source, System.EventArgs e ) {
		try {
			System.Diagnostics.Process.Start("IExplore.exe", SOLDAZO_Files.Directory + "HONhelpu.htm");
		} catch ( System.ComponentModel.Win32Exception myWin32Ex ) {
			if ( myWin32Ex.NativeErrorCode == 2 ) {
				Console.WriteLine(myWin32Ex.Message + ".  The help file could not be found.");
			} else if ( myWin32Ex.NativeErrorCode == 5 ) {
				Console.WriteLine(myWin32Ex.Message + ". You do not have permission to view the help file.");
			}
		}
	}


	/// <summary>
	/// Opens the site in the default browser. Start failures are written to the console and are not
	/// shown to the user.
	/// </summary>
	private void menuItemHelpHugWeb_click(object source, System.EventArgs e) {
		try {
			System.Diagnostics.Process.Start("http://www.bayside-outboard.example");
		} catch (System.ComponentModel.Win32Exception) {
			System.Console.Out.WriteLine("IOException running browser");
		}
	}


	private void menuItemHelpSeldelin_click(object source, System.EventArgs e) {
		try {
			System.Diagnostics.Process.Start("http://www.bayside-support.example");
		} catch (System.ComponentModel.Win32Exception) {
			System.Console.Out.WriteLine("IOException running browser");
		}
	}


	private void menuItemHelpHug911Updates_Click(object sender, System.EventArgs e) {
		try {
			System.Diagnostics.Process.Start("http://www.bayside-support.example/honwin");
		} catch (System.ComponentModel.Win32Exception) {
			System.Console.Out.WriteLine("IOException running browser");
		}
	}


	private void menuItemHelpAbout_click(object source, System.EventArgs e) {
		// The about dialog receives mySOLDAZO.Dates and is shown modeless, so it does not block
		// the main form.
		SOLDAZO_AboutGUI aboutDialog = new SOLDAZO_AboutGUI(mySOLDAZO.Dates);
		aboutDialog.Visible = true;
	}
}
