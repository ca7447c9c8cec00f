/*
 * An edit window for one inventory part: it shows a bin record and a part record in text boxes,
 * lets the user change them, and saves or deletes them. The constructor copies both records into
 * snapshot objects and fills the form from the originals. Leave handlers trim, upper-case,
 * truncate or reparse each field as focus moves on. Save copies the fields back into the live
 * records and writes only the ones that no longer equal their snapshots. Both Save and a
 * successful Delete call back into the owning SOLDAZO object before disposing the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

public class SOLDAZO_Edit : Form {

	/// <summary>
	/// Shared file-settings helper; this form only uses its static members.
	/// </summary>
	internal SOLDAZO_Files  mySOLDAZO_Files;
	/// <summary>
	/// Owning window; its F1EditCallback is called after a save or a successful delete.
	/// </summary>
	internal SOLDAZO  mySOLDAZO;
	/// <summary>
	/// mySOLDAZO_Bin is the live record that the form edits; mySOLDAZO_BinSave is a copy taken at
	/// construction and is used only as the "unchanged" reference in buttonSave_click.
	/// </summary>
	internal SOLDAZO_Bin mySOLDAZO_Bin, mySOLDAZO_BinSave;
	/// <summary>
	/// Same live-record and snapshot pair as the bin fields, for the part record.
	/// </summary>
	internal SOLDAZO_Part mySOLDAZO_Part, mySOLDAZO_PartSave;

	private TextBox editNotes;
	private Label   labelNotes;

    private Label labelPartYear;
    private TextBox editPartYear;

	/// <summary>
	/// Starts false, so Move events raised before location() runs, including the one from the
	/// off-screen start position set in InitializeComponent, are not written back as the remembered
	/// position.
	/// </summary>
	internal bool   rememberChanges;
	
	/// <summary>
	/// Created in init() before InitializeComponent and released in Dispose when disposing is true.
	/// </summary>
	internal Container components;
	internal Label labelEditTitle;
	internal Label labelPartNumber;
	internal Label labelDescription;
	internal Label labelSellingPrice;
	internal Label labelBin;
	internal Label labelQty;
	internal Label labelYtd;
	internal TextBox editDescription;
	internal TextBox editPartNumber;
	internal TextBox editSellingPrice;
	internal TextBox editBin;
	internal TextBox editQuantity;
	internal TextBox editYtd;
	internal Label labelInfo;
	internal TextBox editInfo;
	internal Label labelSalesHistory;
	internal TextBox editY1;
	internal Label labelY1;
	internal TextBox editY2;
	internal Label labelY2;
	internal TextBox editY3;
	internal Label labelY3;
	internal TextBox editY4;
	internal Label labelY4;
	internal TextBox editY5;
	internal Label labelY5;
	internal TextBox editY6;
	internal Label labelY6;
	internal TextBox editY7;
	internal Label labelY7;
	internal TextBox editY8;
	internal Label labelY8;
	internal TextBox editY9;
	internal Label labelY9;
	internal Label labelSOLDAZOList;
	internal TextBox editSOLDAZOList;
	internal TextBox editSOLDAZOCost;
	internal Label labelSOLDAZOCost;
	internal Label labelAvgCost;
	internal TextBox editAvgCost;
	internal Label labelLastChange;
	internal TextBox editLastChange;
	internal Label labelMin;
	internal TextBox editMin;
	internal TextBox editMax;
	internal Label labelMax;
	internal Label labelOrderQty;
	internal TextBox editOrderQty;
	internal Label labelPurchaseOrder;
	internal TextBox editPO;
	internal Label labelOrderDate;
	internal TextBox editOrderDate;
	internal Button buttonSave;
	internal Button buttonQuit;
	internal Button buttonDefault;
	internal Button buttonDelete;
	
	//=====================================================
	public SOLDAZO_Edit() {
		// components must exist before the designer code runs.
		init();
		//
		// Required by the Windows Form Designer
		//
		InitializeComponent();
	}
	//=====================================================
	public SOLDAZO_Edit (SOLDAZO_Files inSOLDAZO_Files, SOLDAZO inSOLDAZO, SOLDAZO_Bin inSOLDAZO_Bin, SOLDAZO_Part inSOLDAZO_Part) {
	    // init and InitializeComponent run first, because the populate methods below write into
	    // text boxes that only exist once InitializeComponent has run.
	    init();
		//
		// Required by the Windows Form Designer
		//
		InitializeComponent();

		// The references are stored before populating because later handlers read these same
		// objects.
		mySOLDAZO_Files          = inSOLDAZO_Files;
		mySOLDAZO                = inSOLDAZO;
		mySOLDAZO_Bin            = inSOLDAZO_Bin;
		// The snapshot is built from the incoming bin before any Leave handler can change it.
		// buttonSave_click compares against it with Equals to decide whether the bin needs
		// writing.
		mySOLDAZO_BinSave        = new SOLDAZO_Bin(inSOLDAZO_Bin);

	    // The bin fields are filled before the part fields. Neither populate method reads the
	    // other's fields, so the order only matters for the order of the assignments.
	    populateGUIFromBin(inSOLDAZO_Bin);
	
		mySOLDAZO_Part           = inSOLDAZO_Part;
		// Same snapshot scheme as the bin, used by the part comparison in Save.
		mySOLDAZO_PartSave		 = new SOLDAZO_Part(inSOLDAZO_Part);
		populateGUIFromPart(inSOLDAZO_Part);
	
		// get the current year
		int      thisYear    = DateTime.Now.Year;

		// History labels are relative to the clock: with current year Y, labelY1 shows Y-1 and
		// labelY9 shows Y-9, each followed by a space. These texts replace the fixed design-time
		// labels.
		labelY1.Text         = (thisYear-1) +" ";
		labelY2.Text         = (thisYear-2) +" ";
		labelY3.Text         = (thisYear-3) +" ";
		labelY4.Text         = (thisYear-4) +" ";
		labelY5.Text         = (thisYear-5) +" ";
		labelY6.Text         = (thisYear-6) +" ";
		labelY7.Text         = (thisYear-7) +" ";
		labelY8.Text         = (thisYear-8) +" ";
		labelY9.Text         = (thisYear-9) +" ";
	}	

	//=====================================================
	public virtual void location(){
		// Moves the form to the edit-window position stored through SOLDAZO_Files. Only after this
		// is rememberChanges set, so later moves are saved.
		SetDesktopLocation(SOLDAZO_Files.getRegLocationXEdit(), SOLDAZO_Files.getRegLocationYEdit());
		rememberChanges	= true;
	}//================================================
	/// <summary>
	/// Move handler that records the form's desktop position through SOLDAZO_Files.
	/// </summary>
	void SOLDAZO_Edit_move(System.Object source, System.EventArgs e) {
		// A position is stored only once location() has run and the window is in the normal state.
		// Maximized or minimized positions are never saved.
		if (rememberChanges && ! (WindowState == FormWindowState.Maximized) & ! (WindowState == FormWindowState.Minimized))
			SOLDAZO_Files.setRegLocationXYEdit(DesktopLocation.X, DesktopLocation.Y);
	}
	//=====================================================
	public virtual void populateGUIFromPart(SOLDAZO_Part inPart){

		// PadRight(15) widens a shorter part number to 15 characters, for example a 10-character
		// number gains 5 trailing spaces.
		editPartNumber.Text	        = inPart.getPartNumber().PadRight(15);
		editDescription.Text        = inPart.getDescription();

		// The selling price comes from the list price through the custom price rule. It is
		// read-only here and is recomputed when the SOLDAZO list price changes.
		editSellingPrice.Text       = SOLDAZO_Files.get8CustomPriceString(inPart.getListPrice());
		
		editSOLDAZOList.Text            = inPart.ShortListPriceString;
		editSOLDAZOCost.Text            = inPart.ShortCostPriceString;

		editPartYear.Text 			= inPart.getPartYear();
	}
	//=====================================================
	public virtual void populatePartFromGUI(SOLDAZO_Part inPart){
		
		// The part number is taken from a disabled text box whose Leave handler always resets it
		// to the part's own number, so this assignment writes back the part's existing number.
		inPart.setPartNumber(editPartNumber.Text);
		inPart.ShortDescription = editDescription.Text;
		inPart.ShortListPrice   = editSOLDAZOList.Text;
		inPart.ShortCostPrice   = editSOLDAZOCost.Text;
		inPart.ShortPartYear    = editPartYear.Text;
	}
	//=====================================================
	public virtual void populateGUIFromBin(SOLDAZO_Bin inBin){
	
		// Bin, info, notes, PO and order date are trimmed for display. Numeric values come from
		// the bin's string properties as they are.
		editBin.Text       = inBin.getBin().Trim();
		editQuantity.Text  = inBin.QtyString;
		editInfo.Text      = inBin.getInfo().Trim();
		editNotes.Text     = inBin.getNotes().Trim();
		editYtd.Text       = inBin.YTDString;

		// History slot n feeds editYn, so slot 1 lines up with the label for last year.
		editY1.Text        = inBin.getYearString(1);
		editY2.Text        = inBin.getYearString(2);
		editY3.Text        = inBin.getYearString(3);
		editY4.Text        = inBin.getYearString(4);
		editY5.Text        = inBin.getYearString(5);
		editY6.Text        = inBin.getYearString(6);
		editY7.Text        = inBin.getYearString(7);
		editY8.Text        = inBin.getYearString(8);
		editY9.Text        = inBin.getYearString(9);

		// editLastChange is disabled and is only ever displayed; populateBinFromGUI never reads it
		// back.
		editAvgCost.Text    = inBin.AvgCostString;
		editLastChange.Text = inBin.LastUpdateString;
		editMin.Text        = inBin.MinString;
		editMax.Text        = inBin.MaxString;
		editOrderQty.Text   = inBin.OrderQtyString;
		editPO.Text         = inBin.getPO().Trim();
		editOrderDate.Text  = inBin.getOrderDate().Trim();
	}
	//=====================================================
	public virtual void populateBinFromGUI(SOLDAZO_Bin inBin){

        // The bin gets its part number from the same part-number box as the part record.
        inBin.setPartNumber(editPartNumber.Text);

	    inBin.ShortBin      = editBin.Text;
		inBin.QtyString     = editQuantity.Text;
		inBin.ShortInfo     = editInfo.Text;
        inBin.ShortNotes    = editNotes.Text;

		// Slot 0 of the year series is the YTD value and slots 1 to 9 are the history fields,
		// mirroring getYearString(1..9) in populateGUIFromBin.
		inBin.setYearString(0,editYtd.Text);
		inBin.setYearString(1,editY1.Text);
		inBin.setYearString(2,editY2.Text);
		inBin.setYearString(3,editY3.Text);
		inBin.setYearString(4,editY4.Text);
		inBin.setYearString(5,editY5.Text);
		inBin.setYearString(6,editY6.Text);
		inBin.setYearString(7,editY7.Text);
		inBin.setYearString(8,editY8.Text);
		inBin.setYearString(9,editY9.Text);

		// These setters receive the text as it is after the Leave handlers have normalized it.
		inBin.AvgCostString = editAvgCost.Text;
		inBin.MinString     = editMin.Text;
		inBin.MaxString     = editMax.Text;
		inBin.OrderQtyString= editOrderQty.Text;
		inBin.ShortPO       = editPO.Text;
		inBin.ShortOrderDate= editOrderDate.Text;
	}
	//=====================================================
	protected override void Dispose (bool disposing){
		// Designer components are released after the base Form has been disposed.
		base.Dispose(disposing);
		// Release the designer-generated resources
		if (disposing && components != null)
			components.Dispose();
	}
	//=====================================================
	void buttonQuit_click(System.Object source, System.EventArgs e) {
		// Quit writes nothing. Changes already pushed into mySOLDAZO_Bin by editQuantity_leave
		// stay in that in-memory object, but it is not saved here.
		Dispose();
	}
	//=====================================================
	void buttonSave_click(System.Object source, System.EventArgs e) {
		// save bin

        populateBinFromGUI(mySOLDAZO_Bin);
	    // A file write happens only when the bin differs from its snapshot. Each write is
	    // bracketed by openFile and closeFile so the file is closed again before the part is
	    // handled.
	    if (! mySOLDAZO_Bin.Equals(mySOLDAZO_BinSave)){
			SOLDAZO_Bin.openFile();
			SOLDAZO_Bin.savePart(mySOLDAZO_Bin);
			SOLDAZO_Bin.closeFile();
		}
		// save part

        populatePartFromGUI(mySOLDAZO_Part);
		// The part follows the same compare-then-write pattern, independently of whether the bin
		// was written.
		if (! mySOLDAZO_Part.Equals(mySOLDAZO_PartSave)){
			SOLDAZO_Part.openFile();
			SOLDAZO_Part.savePart(mySOLDAZO_Part);
			SOLDAZO_Part.closeFile();
		}

        // redisplay main window
		mySOLDAZO.F1EditCallback(mySOLDAZO_Part, mySOLDAZO_Bin);
		// The callback receives the live records, which now hold the form's values whether or not
		// they were written.
		Dispose();
	}
	//=====================================================
	void buttonDelete_click(System.Object source, System.EventArgs e) {
		// Make sure it's okay to update.
		//
		if (SOLDAZO_Files.getSecurityBool()){
			// When the security setting is on, the stored password is passed to a dialog, and
			// deletion continues only if that dialog returns OK. Any other result leaves the form
			// unchanged.
			SOLDAZO_Security mySecurity = new SOLDAZO_Security(SOLDAZO_Files.Password);
			if(mySecurity.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;
		}

		// Confirm deletion of bin record
		//
		DialogResult dr = MessageBox.Show(
			"If there are any numbers in the YTD or history fields, deleting this part will impact some of your reports.\n\n" + 
			"Are you sure you want to delete this part from your inventory?", 
			"Delete this part", 
			MessageBoxButtons.YesNo);
		// Anything but Yes ends the handler with nothing deleted and no progress bar shown.
		if(dr == DialogResult.Yes) 
		{
			// A three-step bar fixed at the middle step acts as a busy indicator. The same bar
			// object is passed to both delete calls.
			SOLDAZO_ProgressBarGUI SOLDAZO_PBarGUI = new SOLDAZO_ProgressBarGUI();
			SOLDAZO_PBarGUI.Minimum = 1;
			SOLDAZO_PBarGUI.Maximum = 3;
			SOLDAZO_PBarGUI.Value   = 2;
			SOLDAZO_PBarGUI.Show();
			// Value is set again after Show, so the bar shows the middle step after Show.
			SOLDAZO_PBarGUI.Value   = 2;

			// Delete bin entry from file
			//
	 		if (SOLDAZO_Bin.openDeletePartClose(mySOLDAZO_Bin, SOLDAZO_PBarGUI))
			{
				// On a successful bin delete the price-file question is never asked and the part
				// record is left alone.
				SOLDAZO_PBarGUI.Dispose();
				// Confirm that it worked
				MessageBox.Show(
					"Delete successful.", 
					"Delete successful", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Information);		

				// Redisplay main window
				mySOLDAZO.F1EditCallback(mySOLDAZO_Part, mySOLDAZO_Bin);
				Dispose();		
			}
			else
			{
				// Confirm deletion of bin record from price book
				//
				dr = MessageBox.Show(
					"Are you sure you want to delete this part from the Honda price file?", 
					"Delete this part from the Honda price file", 
					MessageBoxButtons.YesNo);
				// The part is removed from the price file only when the bin delete returned false
				// and the user answers Yes to this second prompt.
				if(dr == DialogResult.Yes) 
				{
					// Delete part entry from price file
					//
					if (SOLDAZO_Part.openDeletePartClose(mySOLDAZO_Part, SOLDAZO_PBarGUI))
					{
						SOLDAZO_PBarGUI.Dispose();
						// Confirm that it worked
						MessageBox.Show(
							"The part was deleted from Honda's price file successfully.", 
							"Price File Delete Successful", 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Information);		

						// Redisplay main window
						mySOLDAZO.F1EditCallback(mySOLDAZO_Part, mySOLDAZO_Bin);
						Dispose();		
					}
					else
					{
						// Both deletes returned false. The form stays open with the bar disposed.
						SOLDAZO_PBarGUI.Dispose();
						MessageBox.Show(
							"There is nothing to delete.", 
							"Delete Unsuccesful", 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Information);		
					}
				}
				else
				{
					// The user declined the price-file delete. Only the progress bar is closed and
					// the form stays open.
					SOLDAZO_PBarGUI.Dispose();
				}
			}
		}
	}
	//=====================================================
	void buttonDefault_click(System.Object source, System.EventArgs e) {
        // move to field that is not the default button to get default to
        // the first field on the form in case the first field is changed

        // when you get to the end of the tab order, tab from a field in
        // the second field of the form instead of tabbing from the first
        // field because the first field is the default button and will
        // cause a loop of default button clicks.

        if (editPartYear.Focused)
            buttonSave.Focus();
        // The checks run in reverse tab order, so each field's target has already been tested
        // before the field itself. One click therefore moves focus exactly one step; for example,
        // focus in editY1 goes to editY2 and stops, because editY2's check already ran.
        if (editOrderDate.Focused)
		    editPartYear.Focus();
		if (editPO.Focused)
		    editOrderDate.Focus();
		if (editOrderQty.Focused)
		    editPO.Focus();
		if (editMax.Focused)
		    editOrderQty.Focus();
		if (editMin.Focused)
		    editMax.Focus();
		if (editAvgCost.Focused)
		    editMin.Focus();
		if (editY9.Focused)
		    editAvgCost.Focus();
		if (editY8.Focused)
		    editY9.Focus();
		if (editY7.Focused)
		    editY8.Focus();
		if (editY6.Focused)
		    editY7.Focus();
		if (editY5.Focused)
		    editY6.Focus();
		if (editY4.Focused)
		    editY5.Focus();
		if (editY3.Focused)
		    editY4.Focus();
		if (editY2.Focused)
		    editY3.Focus();
		if (editY1.Focused)
		    editY2.Focus();
		if (editInfo.Focused)
		    editY1.Focus();
		if (editYtd.Focused)
		    editInfo.Focus();
		if (editNotes.Focused)
		    editYtd.Focus();
		if (editQuantity.Focused)
		    editNotes.Focus();
		// editBin is the first stop in the chain. Fields that are not tested at all, such as
		// description and the two price boxes, keep focus when the default button fires.
		if (editBin.Focused)
		    editQuantity.Focus();
	}
	//=====================================================
	void labelY1_click(System.Object source, System.EventArgs e) {
		// Shared Click handler for both the YTD label and the first history label.
		MessageBox.Show(
			"Run the end of year report to move the YTD count to the first history field", 
			"Year History", 
			MessageBoxButtons.OK, 
			MessageBoxIcon.Information);
	}
	//=====================================================
	string maxLength(string inStr, int inMax){
		// Cuts the string to its first inMax characters and returns shorter strings unchanged; for
		// example "ABCDEFGH" with 6 gives "ABCDEF".
		if (inStr.Length > inMax)
			inStr = inStr.Substring(0, inMax);

		return inStr;
	}
	//=====================================================
	void editBin_leave(System.Object source, System.EventArgs e) {
		// Each text field is trimmed, upper-cased and then cut to its width: 6 for bin, 75 for
		// info, 20 for notes, 8 for PO and order date, 30 for description.
		editBin.Text = maxLength(editBin.Text.Trim().ToUpper(), 6);
	}
	//=====================================================
	void editInfo_leave(System.Object source, System.EventArgs e) {
		editInfo.Text = maxLength(editInfo.Text.Trim().ToUpper(), 75);
	}
	//=====================================================
	void editQuantity_leave(System.Object source, System.EventArgs e) {
		// This runs each time focus leaves the field, and the bin's quantity follows each accepted
		// value, so leaving the field again without a change adds nothing. Because YTD or the
		// average cost is rewritten in mySOLDAZO_Bin itself, Save will see the bin as changed even
		// when the count is put back.
		try{
		    // Int16.Parse accepts surrounding whitespace and throws on empty text, non-digits or
		    // values outside -32768..32767, all of which land in the catch. Writing newQty back
		    // normalizes entries such as "007" to "7".
		    short newQty             = Int16.Parse(editQuantity.Text.Trim());
		    editQuantity.Text        = newQty.ToString();
			
			// A drop is counted as sold. With a stored quantity of 10 and an entry of 7, YTD rises
			// by 3. The sum is cast back to short.
			if (newQty < mySOLDAZO_Bin.getQty()){
				mySOLDAZO_Bin.YTD        = (short)(mySOLDAZO_Bin.YTD + (mySOLDAZO_Bin.getQty() - newQty));
				editYtd.Text         = mySOLDAZO_Bin.YTDString;
			}
			else{
		        // An equal or higher count goes to the average-cost recalculation with the
		        // increase (0 when unchanged) and the part's cost price. With a stored quantity of
		        // 10 and an entry of 12, it is passed 2.
		        mySOLDAZO_Bin.recalculateAverageCost((short)(newQty - mySOLDAZO_Bin.getQty()), mySOLDAZO_Part.getCostPrice());
				editAvgCost.Text     = mySOLDAZO_Bin.AvgCostString;
			}
			// The bin's quantity is updated last, because both branches above read the old
			// quantity through getQty.
			mySOLDAZO_Bin.QtyString  = editQuantity.Text;
		}catch (Exception){
			// Answering Yes restores the bin's current quantity text, and answering No keeps the
			// bad text. Either way focus is pulled back into the field, so Leave runs again on the
			// next exit.
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editQuantity.Text = mySOLDAZO_Bin.QtyString;
			editQuantity.Focus();
		}
	}
	//=====================================================
	void editYtd_leave(System.Object source, System.EventArgs e) {
		try{
		    // YTD and the history fields are only checked and normalized here. Their values reach
		    // the bin through populateBinFromGUI when Save is clicked.
		    short newYtd         = Int16.Parse(editYtd.Text.Trim());
		    editYtd.Text         = newYtd.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editYtd.Text = mySOLDAZO_Bin.YTDString;
			editYtd.Focus();
		}
	}
	//=====================================================
	void editY1_leave(System.Object source, System.EventArgs e) {
		try{
		    // Same parse-or-restore pattern as YTD, and the restore value comes from the bin's
		    // matching year slot.
		    short newHist        = Int16.Parse(editY1.Text.Trim());
		    editY1.Text          = newHist.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editY1.Text = mySOLDAZO_Bin.getYearString(1);
			editY1.Focus();
		}
	}
	//=====================================================
	void editY2_leave(System.Object source, System.EventArgs e) {
		try{
		    short newHist        = Int16.Parse(editY2.Text.Trim());
		    editY2.Text          = newHist.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editY2.Text = mySOLDAZO_Bin.getYearString(2);
			editY2.Focus();
		}
	}
	//=====================================================
	void editY3_leave(System.Object source, System.EventArgs e) {
		try{
		    short newHist        = Int16.Parse(editY3.Text.Trim());
		    editY3.Text          = newHist.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editY3.Text = mySOLDAZO_Bin.getYearString(3);
			editY3.Focus();
		}
	}
	//=====================================================
	void editY4_leave(System.Object source, System.EventArgs e) {
		try{
		    short newHist        = Int16.Parse(editY4.Text.Trim());
		    editY4.Text          = newHist.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editY4.Text = mySOLDAZO_Bin.getYearString(4);
			editY4.Focus();
		}
	}
	//=====================================================
	void editY5_leave(System.Object source, System.EventArgs e) {
		try{
		    short newHist        = Int16.Parse(editY5.Text.Trim());
		    editY5.Text          = newHist.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editY5.Text = mySOLDAZO_Bin.getYearString(5);
			editY5.Focus();
		}
	}
	//=====================================================
	void editY6_leave(System.Object source, System.EventArgs e) {
		try{
		    short newHist        = Int16.Parse(editY6.Text.Trim());
		    editY6.Text          = newHist.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editY6.Text = mySOLDAZO_Bin.getYearString(6);
			editY6.Focus();
		}
	}
	//=====================================================
	void editY7_leave(System.Object source, System.EventArgs e) {
		try{
		    short newHist        = Int16.Parse(editY7.Text.Trim());
		    editY7.Text          = newHist.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editY7.Text = mySOLDAZO_Bin.getYearString(7);
			editY7.Focus();
		}
	}
	//=====================================================
	void editY8_leave(System.Object source, System.EventArgs e) {
		try{
		    short newHist        = Int16.Parse(editY8.Text.Trim());
		    editY8.Text          = newHist.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editY8.Text = mySOLDAZO_Bin.getYearString(8);
			editY8.Focus();
		}
	}
	//=====================================================
	void editY9_leave(System.Object source, System.EventArgs e) {
		try{
		    short newHist        = Int16.Parse(editY9.Text.Trim());
		    editY9.Text          = newHist.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editY9.Text = mySOLDAZO_Bin.getYearString(9);
			editY9.Focus();
		}
	}
	//=====================================================
	void editAvgCost_leave(System.Object source, System.EventArgs e) {
		try{
		    // float.Parse uses the current culture, so the decimal separator the user may type
		    // depends on it.
		    float newVal             = float.Parse(editAvgCost.Text.Trim());
		    // F2 always gives two decimals, for example 12.5 becomes "12.50". The alignment width
		    // of 2 is smaller than any such result, so it adds no padding.
		    editAvgCost.Text         = String.Format("{0,2:F2}",newVal);
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The price you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Avg Cost Invalid", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editAvgCost.Text = mySOLDAZO_Bin.AvgCostString;
			editAvgCost.Focus();
		}
	}
	//=====================================================
	void editMin_leave(System.Object source, System.EventArgs e) {
		try{
		    // Min, max and order quantity share the short range and the parse-or-restore pattern
		    // of the history fields.
		    short newVal         = Int16.Parse(editMin.Text.Trim());
		    editMin.Text         = newVal.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editMin.Text = mySOLDAZO_Bin.MinString;
			editMin.Focus();
		}
	}
	//=====================================================
	void editMax_leave(System.Object source, System.EventArgs e) {
		try{
		    short newVal         = Int16.Parse(editMax.Text.Trim());
		    editMax.Text         = newVal.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editMax.Text = mySOLDAZO_Bin.MaxString;
			editMax.Focus();
		}
	}
	//=====================================================
	void editPartYear_leave(System.Object source, System.EventArgs e) {
		try{
		    // Only the first four characters are parsed, so "1999X" gives 1999. Text shorter than
		    // four characters makes Substring throw, and that goes to the catch like a bad number.
		    short newVal         = Int16.Parse(editPartYear.Text.Substring(0,4));
		    editPartYear.Text    = newVal.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid Year", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editPartYear.Text = mySOLDAZO_Part.getPartYear();
			editPartYear.Focus();
		}
	}
	//=====================================================
	void editOrderQty_leave(System.Object source, System.EventArgs e) {
		try{
		    short newVal            = Int16.Parse(editOrderQty.Text.Trim());
		    editOrderQty.Text       = newVal.ToString();
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The number you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Invalid number", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editOrderQty.Text = mySOLDAZO_Bin.OrderQtyString;
			editOrderQty.Focus();
		}
	}
	//=====================================================
	void editPO_leave(System.Object source, System.EventArgs e) {
		editPO.Text = maxLength(editPO.Text.Trim().ToUpper(), 8);
	}
	//=====================================================
	void editOrderDate_leave(System.Object source, System.EventArgs e) {
		editOrderDate.Text = maxLength(editOrderDate.Text.Trim().ToUpper(), 8);
	}
	//=====================================================
	void editPartNumber_leave(System.Object source, System.EventArgs e) {
		editPartNumber.Text = maxLength(editPartNumber.Text.Trim().ToUpper(), 15);
		// This second assignment replaces the trimmed text with the part's stored number, so
		// whatever is in the box is discarded on every exit.
		editPartNumber.Text = mySOLDAZO_Part.getPartNumber();
	}
	//=====================================================
	void editDescription_leave(System.Object source, System.EventArgs e) {
		editDescription.Text = maxLength(editDescription.Text.Trim().ToUpper(), 30);
	}
	//=====================================================
	void editNotes_leave(System.Object source, System.EventArgs e) {
		editNotes.Text = maxLength(editNotes.Text.Trim().ToUpper(), 20);
	}
	//=====================================================
	void editSOLDAZOCost_leave(System.Object source, System.EventArgs e) {
		try{
		    float newVal      = float.Parse(editSOLDAZOCost.Text.Trim());
		    // Cost gets the same two-decimal format as average cost, for example 3 becomes "3.00".
		    editSOLDAZOCost.Text  = String.Format("{0,1:F2}",newVal);
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The price you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Honda Cost Invalid", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editSOLDAZOCost.Text = mySOLDAZO_Part.ShortCostPriceString;
			editSOLDAZOCost.Focus();
		}
	}
	//=====================================================
	void editSOLDAZOList_leave(System.Object source, System.EventArgs e) {
		try{
		    float newVal        = float.Parse(editSOLDAZOList.Text.Trim());
		    editSOLDAZOList.Text    = String.Format("{0,1:F2}",newVal);
		    // A valid new list price immediately recomputes the read-only selling price from the
		    // parsed value. On a parse failure the selling price keeps its previous text.
		    editSellingPrice.Text = SOLDAZO_Files.get8CustomPriceString(newVal);
		}catch (Exception){
			DialogResult dr = MessageBox.Show(
				"The price you typed could not be converted.  Do you want it changed " +
				"to the previous value?", 
				"Honda List Invalid", 
				MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes) 
				editSOLDAZOList.Text = mySOLDAZO_Part.ShortListPriceString;
			editSOLDAZOList.Focus();
		}
	}

	//=====================================================
	void init(){
		// Container that Dispose releases along with the form.
		components			= new Container();
	}

	//=====================================================
	void InitializeComponent() {
		System.Resources.ResourceManager resources = 
			new System.Resources.ResourceManager(typeof(SOLDAZO_Edit));

		this.labelPartNumber  = new Label();
		this.labelDescription = new Label();
		this.labelSellingPrice= new Label();
		this.labelBin         = new Label();
		this.labelQty         = new Label();
		this.labelYtd         = new Label();
		this.editDescription  = new TextBox();
		this.editPartNumber   = new TextBox();
		this.editSellingPrice = new TextBox();
		this.editBin          = new TextBox();
		this.editQuantity     = new TextBox();
		this.editYtd          = new TextBox();
		this.labelInfo        = new Label();
		this.editInfo         = new TextBox();
		this.labelSalesHistory= new Label();
		this.editY1           = new TextBox();
		this.labelY1          = new Label();
		this.editY2           = new TextBox();
		this.labelY2          = new Label();
		this.editY3           = new TextBox();
		this.labelY3          = new Label();
		this.editY4           = new TextBox();
		this.labelY4          = new Label();
		this.editY5           = new TextBox();
		this.labelY5          = new Label();
		this.editY6           = new TextBox();
		this.labelY6          = new Label();
		this.editY7           = new TextBox();
		this.labelY7          = new Label();
		this.editY8           = new TextBox();
		this.labelY8          = new Label();
		this.editY9           = new TextBox();
		this.labelY9          = new Label();
		this.labelSOLDAZOList     = new Label();
		this.editSOLDAZOList      = new TextBox();
		this.editSOLDAZOCost      = new TextBox();
		this.labelSOLDAZOCost     = new Label();
		this.labelAvgCost     = new Label();
		this.editAvgCost      = new TextBox();
		this.labelLastChange  = new Label();
		this.editLastChange   = new TextBox();
		this.labelMin         = new Label();
		this.editMin          = new TextBox();
		this.editMax          = new TextBox();
		this.labelMax         = new Label();
		this.labelOrderQty    = new Label();
		this.editOrderQty     = new TextBox();
		this.labelPurchaseOrder=new Label();
		this.editPO           = new TextBox();
		this.labelOrderDate   = new Label();
		this.editOrderDate    = new TextBox();
		this.buttonSave       = new Button();
		this.buttonQuit       = new Button();
		this.buttonDefault    = new Button();
		this.buttonDelete     = new Button();
		this.labelEditTitle   = new Label();
		this.editNotes        = new TextBox();
		this.labelNotes       = new Label();
        this.labelPartYear    = new Label();
        this.editPartYear     = new TextBox();

		SuspendLayout();

		//=====================================================
		// labelPartNumber
		// 
		this.labelPartNumber.Location = new System.Drawing.Point(8, 40);
		this.labelPartNumber.Name = "labelPartNumber";
		this.labelPartNumber.Size = new System.Drawing.Size(112, 16);
		this.labelPartNumber.TabIndex = 39;
		this.labelPartNumber.Text = "Part Number";
		//=====================================================
		// labelDescription
		// 
		this.labelDescription.Location = new System.Drawing.Point(124, 40);
		this.labelDescription.Name = "labelDescription";
		this.labelDescription.Size = new System.Drawing.Size(88, 16);
		this.labelDescription.TabIndex = 40;
		this.labelDescription.Text = "Description";
		//=====================================================
		// labelSellingPrice
		// 
		this.labelSellingPrice.Location = new System.Drawing.Point(356, 40);
		this.labelSellingPrice.Name = "labelSellingPrice";
		this.labelSellingPrice.Size = new System.Drawing.Size(32, 16);
		this.labelSellingPrice.TabIndex = 41;
		this.labelSellingPrice.Text = "Price";
		//=====================================================
		// labelBin
		// 
		this.labelBin.Location = new System.Drawing.Point(416, 40);
		this.labelBin.Name = "labelBin";
		this.labelBin.Size = new System.Drawing.Size(24, 16);
		this.labelBin.TabIndex = 42;
		this.labelBin.Text = "Bin";
		//=====================================================
		// labelQty
		// 
		this.labelQty.Location = new System.Drawing.Point(460, 40);
		this.labelQty.Name = "labelQty";
		this.labelQty.Size = new System.Drawing.Size(28, 16);
		this.labelQty.TabIndex = 43;
		this.labelQty.Text = "Qty";
		//=====================================================
		// labelYtd
		// 
		this.labelYtd.Location = new System.Drawing.Point(580, 40);
		this.labelYtd.Name = "labelYtd";
		this.labelYtd.Size = new System.Drawing.Size(24, 16);
		this.labelYtd.TabIndex = 45;
		this.labelYtd.Text = "Ytd";

		this.labelYtd.Click += new System.EventHandler(this.labelY1_click);
		//=====================================================
		// editDescription
		// 
		this.editDescription.AcceptsReturn = true;
		this.editDescription.BackColor = System.Drawing.SystemColors.Info;
		this.editDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editDescription.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editDescription.Location = new System.Drawing.Point(116, 60);
		this.editDescription.MaxLength = 0;
		this.editDescription.Name = "editDescription";
		this.editDescription.Size = new System.Drawing.Size(216, 21);
		this.editDescription.TabIndex = 26;
		this.editDescription.Text = "123456789012345678901234567890";

		this.editDescription.Leave += new System.EventHandler(this.editDescription_leave);
		//=====================================================
		// editPartNumber
		// 
		this.editPartNumber.AcceptsReturn = true;
		this.editPartNumber.BackColor = System.Drawing.SystemColors.Info;
		this.editPartNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editPartNumber.Enabled = false;
		this.editPartNumber.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editPartNumber.Location = new System.Drawing.Point(4, 60);
		this.editPartNumber.MaxLength = 0;
		this.editPartNumber.Name = "editPartNumber";
		this.editPartNumber.Size = new System.Drawing.Size(112, 21);
		this.editPartNumber.TabIndex = 25;
		this.editPartNumber.Text = "12345-12345-123";

		this.editPartNumber.Leave += new System.EventHandler(this.editPartNumber_leave);
		//=====================================================
		// editSellingPrice
		// 
		this.editSellingPrice.AcceptsReturn = true;
		this.editSellingPrice.BackColor = System.Drawing.SystemColors.Info;
		this.editSellingPrice.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editSellingPrice.Enabled = false;
		this.editSellingPrice.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editSellingPrice.Location = new System.Drawing.Point(332, 60);
		this.editSellingPrice.MaxLength = 0;
		this.editSellingPrice.Name = "editSellingPrice";
		this.editSellingPrice.Size = new System.Drawing.Size(68, 21);
		this.editSellingPrice.TabIndex = 27;
		this.editSellingPrice.TabStop = false;
		this.editSellingPrice.Text = "99999.99";
		this.editSellingPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//=====================================================
		// editBin
		// 
		this.editBin.AcceptsReturn = true;
		this.editBin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editBin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editBin.Location = new System.Drawing.Point(400, 60);
		this.editBin.MaxLength = 0;
		this.editBin.Name = "editBin";
		this.editBin.Size = new System.Drawing.Size(48, 21);
		this.editBin.TabIndex = 1;
		this.editBin.Text = "BIN006";
		this.editBin.WordWrap = false;

		this.editBin.Leave += new System.EventHandler(this.editBin_leave);
		//=====================================================
		// editQuantity
		// 
		this.editQuantity.AcceptsReturn = true;
		this.editQuantity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editQuantity.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editQuantity.Location = new System.Drawing.Point(448, 60);
		this.editQuantity.MaxLength = 0;
		this.editQuantity.Name = "editQuantity";
		this.editQuantity.Size = new System.Drawing.Size(28, 21);
		this.editQuantity.TabIndex = 2;
		this.editQuantity.Text = "12345";

		this.editQuantity.Leave += new System.EventHandler(this.editQuantity_leave);
		//=====================================================
		// editYtd
		// 
		this.editYtd.AcceptsReturn = true;
		this.editYtd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editYtd.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editYtd.Location = new System.Drawing.Point(580, 60);
		this.editYtd.MaxLength = 0;
		this.editYtd.Name = "editYtd";
		this.editYtd.Size = new System.Drawing.Size(28, 21);
		this.editYtd.TabIndex = 4;
		this.editYtd.Text = "12345";

		this.editYtd.Leave += new System.EventHandler(this.editYtd_leave);
		//=====================================================
		// labelInfo
		// 
		this.labelInfo.Location = new System.Drawing.Point(4, 96);
		this.labelInfo.Name = "labelInfo";
		this.labelInfo.Size = new System.Drawing.Size(36, 16);
		this.labelInfo.TabIndex = 47;
		this.labelInfo.Text = "Info:";
		//=====================================================
		// editInfo
		// 
		this.editInfo.AcceptsReturn = true;
		this.editInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editInfo.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editInfo.Location = new System.Drawing.Point(76, 92);
		this.editInfo.MaxLength = 0;
		this.editInfo.Name = "editInfo";
		this.editInfo.Size = new System.Drawing.Size(532, 21);
		this.editInfo.TabIndex = 5;
		this.editInfo.Text = "123456789012345678901234567890123456789012345678901234567890123456789012345";
		this.editInfo.WordWrap = false;

		this.editInfo.Leave += new System.EventHandler(this.editInfo_leave);
		//=====================================================
		// labelSalesHistory
		// 
		this.labelSalesHistory.Location = new System.Drawing.Point(4, 144);
		this.labelSalesHistory.Name = "labelSalesHistory";
		this.labelSalesHistory.Size = new System.Drawing.Size(164, 16);
		this.labelSalesHistory.TabIndex = 48;
		this.labelSalesHistory.Text = "Previous years sales history:";
		//=====================================================
		// editY1
		// 
		this.editY1.AcceptsReturn = true;
		this.editY1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editY1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editY1.Location = new System.Drawing.Point(180, 140);
		this.editY1.MaxLength = 0;
		this.editY1.Name = "editY1";
		this.editY1.Size = new System.Drawing.Size(44, 21);
		this.editY1.TabIndex = 6;
		this.editY1.Text = "11111";

		this.editY1.Leave += new System.EventHandler(this.editY1_leave);
		//=====================================================
		// labelY1
		// 
		this.labelY1.Location = new System.Drawing.Point(184, 124);
		this.labelY1.Name = "labelY1";
		this.labelY1.Size = new System.Drawing.Size(32, 16);
		this.labelY1.TabIndex = 38;
		this.labelY1.Text = "1999:";

		this.labelY1.Click += new System.EventHandler(this.labelY1_click);
		//=====================================================
		// editY2
		// 
		this.editY2.AcceptsReturn = true;
		this.editY2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editY2.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editY2.Location = new System.Drawing.Point(228, 140);
		this.editY2.MaxLength = 0;
		this.editY2.Name = "editY2";
		this.editY2.Size = new System.Drawing.Size(44, 21);
		this.editY2.TabIndex = 7;
		this.editY2.Text = "22222";

		this.editY2.Leave += new System.EventHandler(this.editY2_leave);
		//=====================================================
		// labelY2
		// 
		this.labelY2.Location = new System.Drawing.Point(232, 124);
		this.labelY2.Name = "labelY2";
		this.labelY2.Size = new System.Drawing.Size(32, 16);
		this.labelY2.TabIndex = 37;
		this.labelY2.Text = "1998:";
		//=====================================================
		// editY3
		// 
		this.editY3.AcceptsReturn = true;
		this.editY3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editY3.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editY3.Location = new System.Drawing.Point(276, 140);
		this.editY3.MaxLength = 0;
		this.editY3.Name = "editY3";
		this.editY3.Size = new System.Drawing.Size(44, 21);
		this.editY3.TabIndex = 8;
		this.editY3.Text = "33333";

		this.editY3.Leave += new System.EventHandler(this.editY3_leave);
		//=====================================================
		// labelY3
		// 
		this.labelY3.Location = new System.Drawing.Point(280, 124);
		this.labelY3.Name = "labelY3";
		this.labelY3.Size = new System.Drawing.Size(32, 16);
		this.labelY3.TabIndex = 36;
		this.labelY3.Text = "1997:";
		//=====================================================
		// editY4
		// 
		this.editY4.AcceptsReturn = true;
		this.editY4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editY4.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editY4.Location = new System.Drawing.Point(324, 140);
		this.editY4.MaxLength = 0;
		this.editY4.Name = "editY4";
		this.editY4.Size = new System.Drawing.Size(44, 21);
		this.editY4.TabIndex = 9;
		this.editY4.Text = "44444";

		this.editY4.Leave += new System.EventHandler(this.editY4_leave);
		//=====================================================
		// labelY4
		// 
		this.labelY4.Location = new System.Drawing.Point(328, 124);
		this.labelY4.Name = "labelY4";
		this.labelY4.Size = new System.Drawing.Size(32, 16);
		this.labelY4.TabIndex = 35;
		this.labelY4.Text = "1996:";
		//=====================================================
		// editY5
		// 
		this.editY5.AcceptsReturn = true;
		this.editY5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editY5.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editY5.Location = new System.Drawing.Point(372, 140);
		this.editY5.MaxLength = 0;
		this.editY5.Name = "editY5";
		this.editY5.Size = new System.Drawing.Size(44, 21);
		this.editY5.TabIndex = 10;
		this.editY5.Text = "55555";

		this.editY5.Leave += new System.EventHandler(this.editY5_leave);
		//=====================================================
		// labelY5
		// 
		this.labelY5.Location = new System.Drawing.Point(376, 124);
		this.labelY5.Name = "labelY5";
		this.labelY5.Size = new System.Drawing.Size(32, 16);
		this.labelY5.TabIndex = 34;
		this.labelY5.Text = "1995:";
		//=====================================================
		// editY6
		// 
		this.editY6.AcceptsReturn = true;
		this.editY6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editY6.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editY6.Location = new System.Drawing.Point(420, 140);
		this.editY6.MaxLength = 0;
		this.editY6.Name = "editY6";
		this.editY6.Size = new System.Drawing.Size(44, 21);
		this.editY6.TabIndex = 11;
		this.editY6.Text = "66666";

		this.editY6.Leave += new System.EventHandler(this.editY6_leave);
		//=====================================================
		// labelY6
		// 
		this.labelY6.Location = new System.Drawing.Point(424, 124);
		this.labelY6.Name = "labelY6";
		this.labelY6.Size = new System.Drawing.Size(32, 16);
		this.labelY6.TabIndex = 33;
		this.labelY6.Text = "1994:";
		//=====================================================
		// editY7
		// 
		this.editY7.AcceptsReturn = true;
		this.editY7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editY7.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editY7.Location = new System.Drawing.Point(468, 140);
		this.editY7.MaxLength = 0;
		this.editY7.Name = "editY7";
		this.editY7.Size = new System.Drawing.Size(44, 21);
		this.editY7.TabIndex = 12;
		this.editY7.Text = "77777";

		this.editY7.Leave += new System.EventHandler(this.editY7_leave);
		//=====================================================
		// labelY7
		// 
		this.labelY7.Location = new System.Drawing.Point(472, 124);
		this.labelY7.Name = "labelY7";
		this.labelY7.Size = new System.Drawing.Size(32, 16);
		this.labelY7.TabIndex = 32;
		this.labelY7.Text = "1993:";
		//=====================================================
		// editY8
		// 
		this.editY8.AcceptsReturn = true;
		this.editY8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editY8.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editY8.Location = new System.Drawing.Point(516, 140);
		this.editY8.MaxLength = 0;
		this.editY8.Name = "editY8";
		this.editY8.Size = new System.Drawing.Size(44, 21);
		this.editY8.TabIndex = 13;
		this.editY8.Text = "88888";

		this.editY8.Leave += new System.EventHandler(this.editY8_leave);
		//=====================================================
		// labelY8
		// 
		this.labelY8.Location = new System.Drawing.Point(520, 124);
		this.labelY8.Name = "labelY8";
		this.labelY8.Size = new System.Drawing.Size(32, 16);
		this.labelY8.TabIndex = 31;
		this.labelY8.Text = "1992:";
		//=====================================================
		// editY9
		// 
		this.editY9.AcceptsReturn = true;
		this.editY9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editY9.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editY9.Location = new System.Drawing.Point(564, 140);
		this.editY9.MaxLength = 0;
		this.editY9.Name = "editY9";
		this.editY9.Size = new System.Drawing.Size(44, 21);
		this.editY9.TabIndex = 14;
		this.editY9.Text = "99999";

		this.editY9.Leave += new System.EventHandler(this.editY9_leave);
		//=====================================================
		// labelY9
		// 
		this.labelY9.Location = new System.Drawing.Point(568, 124);
		this.labelY9.Name = "labelY9";
		this.labelY9.Size = new System.Drawing.Size(32, 16);
		this.labelY9.TabIndex = 30;
		this.labelY9.Text = "1991:";
		//=====================================================
		// labelSOLDAZOList
		// 
		this.labelSOLDAZOList.Location = new System.Drawing.Point(4, 188);
		this.labelSOLDAZOList.Name = "labelSOLDAZOList";
		this.labelSOLDAZOList.Size = new System.Drawing.Size(72, 16);
		this.labelSOLDAZOList.TabIndex = 49;
		this.labelSOLDAZOList.Text = "SOLDAZO Price:";
		//=====================================================
		// editSOLDAZOList
		// 
		this.editSOLDAZOList.AcceptsReturn = true;
		this.editSOLDAZOList.BackColor = System.Drawing.SystemColors.Info;
		this.editSOLDAZOList.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editSOLDAZOList.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editSOLDAZOList.Location = new System.Drawing.Point(76, 184);
		this.editSOLDAZOList.MaxLength = 0;
		this.editSOLDAZOList.Name = "editSOLDAZOList";
		this.editSOLDAZOList.Size = new System.Drawing.Size(64, 21);
		this.editSOLDAZOList.TabIndex = 28;
		this.editSOLDAZOList.Text = "99999.99";
		this.editSOLDAZOList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

		this.editSOLDAZOList.Leave += new System.EventHandler(this.editSOLDAZOList_leave);
		//=====================================================
		// editSOLDAZOCost
		// 
		this.editSOLDAZOCost.AcceptsReturn = true;
		this.editSOLDAZOCost.BackColor = System.Drawing.SystemColors.Info;
		this.editSOLDAZOCost.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editSOLDAZOCost.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editSOLDAZOCost.Location = new System.Drawing.Point(220, 184);
		this.editSOLDAZOCost.MaxLength = 0;
		this.editSOLDAZOCost.Name = "editSOLDAZOCost";
		this.editSOLDAZOCost.Size = new System.Drawing.Size(64, 21);
		this.editSOLDAZOCost.TabIndex = 29;
		this.editSOLDAZOCost.Text = "99999.99";
		this.editSOLDAZOCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

		this.editSOLDAZOCost.Leave += new System.EventHandler(this.editSOLDAZOCost_leave);
		//=====================================================
		// labelSOLDAZOCost
		// 
		this.labelSOLDAZOCost.Location = new System.Drawing.Point(152, 188);
		this.labelSOLDAZOCost.Name = "labelSOLDAZOCost";
		this.labelSOLDAZOCost.Size = new System.Drawing.Size(68, 16);
		this.labelSOLDAZOCost.TabIndex = 50;
		this.labelSOLDAZOCost.Text = "SOLDAZO Cost:";
		//=====================================================
		// labelAvgCost
		// 
		this.labelAvgCost.Location = new System.Drawing.Point(296, 188);
		this.labelAvgCost.Name = "labelAvgCost";
		this.labelAvgCost.Size = new System.Drawing.Size(56, 16);
		this.labelAvgCost.TabIndex = 51;
		this.labelAvgCost.Text = "Avg Cost:";
		//=====================================================
		// editAvgCost
		// 
		this.editAvgCost.AcceptsReturn = true;
		this.editAvgCost.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editAvgCost.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editAvgCost.Location = new System.Drawing.Point(352, 184);
		this.editAvgCost.MaxLength = 0;
		this.editAvgCost.Name = "editAvgCost";
		this.editAvgCost.Size = new System.Drawing.Size(64, 21);
		this.editAvgCost.TabIndex = 15;
		this.editAvgCost.Text = "99999.99";
		this.editAvgCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

		this.editAvgCost.Leave += new System.EventHandler(this.editAvgCost_leave);
		//=====================================================
		// labelLastChange
		// 
		this.labelLastChange.Location = new System.Drawing.Point(420, 188);
		this.labelLastChange.Name = "labelLastChange";
		this.labelLastChange.Size = new System.Drawing.Size(52, 16);
		this.labelLastChange.TabIndex = 52;
		this.labelLastChange.Text = "Change:";
		//=====================================================
		// editLastChange
		// 
		this.editLastChange.AcceptsReturn = true;
		this.editLastChange.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editLastChange.Enabled = false;
		this.editLastChange.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editLastChange.Location = new System.Drawing.Point(468, 184);
		this.editLastChange.MaxLength = 0;
		this.editLastChange.Name = "editLastChange";
		this.editLastChange.Size = new System.Drawing.Size(140, 21);
		this.editLastChange.TabIndex = 16;
		this.editLastChange.TabStop = false;
		this.editLastChange.Text = "09/21/2000 11:11:11";
		this.editLastChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		//=====================================================
		// labelMin
		// 
		this.labelMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.labelMin.Location = new System.Drawing.Point(4, 232);
		this.labelMin.Name = "labelMin";
		this.labelMin.Size = new System.Drawing.Size(28, 16);
		this.labelMin.TabIndex = 53;
		this.labelMin.Text = "Min:";
		//=====================================================
		// editMin
		// 
		this.editMin.AcceptsReturn = true;
		this.editMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editMin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editMin.Location = new System.Drawing.Point(32, 228);
		this.editMin.MaxLength = 0;
		this.editMin.Name = "editMin";
		this.editMin.Size = new System.Drawing.Size(44, 21);
		this.editMin.TabIndex = 17;
		this.editMin.Text = "12345";

		this.editMin.Leave += new System.EventHandler(this.editMin_leave);
		//=====================================================
		// editMax
		// 
		this.editMax.AcceptsReturn = true;
		this.editMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editMax.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editMax.Location = new System.Drawing.Point(116, 228);
		this.editMax.MaxLength = 0;
		this.editMax.Name = "editMax";
		this.editMax.Size = new System.Drawing.Size(44, 21);
		this.editMax.TabIndex = 18;
		this.editMax.Text = "12345";

		this.editMax.Leave += new System.EventHandler(this.editMax_leave);
		//=====================================================
		// labelMax
		// 
		this.labelMax.Location = new System.Drawing.Point(84, 232);
		this.labelMax.Name = "labelMax";
		this.labelMax.Size = new System.Drawing.Size(32, 16);
		this.labelMax.TabIndex = 54;
		this.labelMax.Text = "Max:";
		//=====================================================
		// labelOrderQty
		// 
		this.labelOrderQty.Location = new System.Drawing.Point(164, 232);
		this.labelOrderQty.Name = "labelOrderQty";
		this.labelOrderQty.Size = new System.Drawing.Size(76, 16);
		this.labelOrderQty.TabIndex = 55;
		this.labelOrderQty.Text = "Qty on Order:";
		//=====================================================
		// editOrderQty
		// 
		this.editOrderQty.AcceptsReturn = true;
		this.editOrderQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editOrderQty.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editOrderQty.Location = new System.Drawing.Point(240, 228);
		this.editOrderQty.MaxLength = 0;
		this.editOrderQty.Name = "editOrderQty";
		this.editOrderQty.Size = new System.Drawing.Size(44, 21);
		this.editOrderQty.TabIndex = 19;
		this.editOrderQty.Text = "12345";

		this.editOrderQty.Leave += new System.EventHandler(this.editOrderQty_leave);
		//=====================================================
		// labelPurchaseOrder
		// 
		this.labelPurchaseOrder.Location = new System.Drawing.Point(312, 232);
		this.labelPurchaseOrder.Name = "labelPurchaseOrder";
		this.labelPurchaseOrder.Size = new System.Drawing.Size(91, 16);
		this.labelPurchaseOrder.TabIndex = 56;
		this.labelPurchaseOrder.Text = "Purchase Order:";
		//=====================================================
		// editPO
		// 
		this.editPO.AcceptsReturn = true;
		this.editPO.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editPO.Location = new System.Drawing.Point(400, 228);
		this.editPO.MaxLength = 0;
		this.editPO.Name = "editPO";
		this.editPO.Size = new System.Drawing.Size(64, 21);
		this.editPO.TabIndex = 20;
		this.editPO.Text = "PO123456";

		this.editPO.Leave += new System.EventHandler(this.editPO_leave);
		//=====================================================
		// labelOrderDate
		// 
		this.labelOrderDate.Location = new System.Drawing.Point(480, 232);
		this.labelOrderDate.Name = "labelOrderDate";
		this.labelOrderDate.Size = new System.Drawing.Size(68, 16);
		this.labelOrderDate.TabIndex = 57;
		this.labelOrderDate.Text = "Order Date:";
		//=====================================================
		// editOrderDate
		// 
		this.editOrderDate.AcceptsReturn = true;
		this.editOrderDate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editOrderDate.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editOrderDate.Location = new System.Drawing.Point(544, 228);
		this.editOrderDate.MaxLength = 0;
		this.editOrderDate.Name = "editOrderDate";
		this.editOrderDate.Size = new System.Drawing.Size(64, 21);
		this.editOrderDate.TabIndex = 21;
		this.editOrderDate.Text = "09/21/00";

		this.editOrderDate.Leave += new System.EventHandler(this.editOrderDate_leave);
		//=====================================================
		// buttonSave
		// 
		this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonSave.Location = new System.Drawing.Point(236, 312);
		this.buttonSave.Name = "buttonSave";
		this.buttonSave.Size = new System.Drawing.Size(72, 20);
		this.buttonSave.TabIndex = 22;
		this.buttonSave.Text = "Save";

		this.buttonSave.Click += new System.EventHandler(this.buttonSave_click);
		//=====================================================
		// buttonQuit
		// 
		this.buttonQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonQuit.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonQuit.Location = new System.Drawing.Point(332, 312);
		this.buttonQuit.Name = "buttonQuit";
		this.buttonQuit.Size = new System.Drawing.Size(72, 20);
		this.buttonQuit.TabIndex = 23;
		this.buttonQuit.Text = "Quit";

		this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_click);
		//=====================================================
		// buttonDefault
		// 
		this.buttonDefault.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonDefault.Location = new System.Drawing.Point(404, 80);
		this.buttonDefault.Name = "buttonDefault";
		this.buttonDefault.Size = new System.Drawing.Size(0, 0);
		this.buttonDefault.TabIndex = 46;
		this.buttonDefault.TabStop = false;
		this.buttonDefault.Text = "Default Button";

		this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_click);
		//=====================================================
		// buttonDelete
		// 
		this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonDelete.Location = new System.Drawing.Point(500, 312);
		this.buttonDelete.Name = "buttonDelete";
		this.buttonDelete.Size = new System.Drawing.Size(108, 20);
		this.buttonDelete.TabIndex = 24;
		this.buttonDelete.Text = "Delete this part";

		this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_click);
		//=====================================================
		// labelEditTitle
		// 
		this.labelEditTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.labelEditTitle.Location = new System.Drawing.Point(4, 4);
		this.labelEditTitle.Name = "labelEditTitle";
		this.labelEditTitle.Size = new System.Drawing.Size(624, 28);
		this.labelEditTitle.TabIndex = 0;
		this.labelEditTitle.Text = "Edit Honda Part Information";
		this.labelEditTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		//=====================================================
		// editNotes
		// 
		this.editNotes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.editNotes.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.editNotes.Location = new System.Drawing.Point(476, 60);
		this.editNotes.MaxLength = 0;
		this.editNotes.Name = "editNotes";
		this.editNotes.Size = new System.Drawing.Size(104, 21);
		this.editNotes.TabIndex = 3;
		this.editNotes.Text = "12345678901234567890";
		this.editNotes.WordWrap = false;

		this.editNotes.Leave += new System.EventHandler(this.editNotes_leave);
		//=====================================================
		// labelNotes
		// 
		this.labelNotes.Location = new System.Drawing.Point(492, 40);
		this.labelNotes.Name = "labelNotes";
		this.labelNotes.Size = new System.Drawing.Size(48, 16);
		this.labelNotes.TabIndex = 44;
		this.labelNotes.Text = "Notes";
		//=====================================================
        // labelPartYear
        //
        this.labelPartYear.Location = new System.Drawing.Point(8, 276);
        this.labelPartYear.Name = "labelPartYear";
        this.labelPartYear.Size = new System.Drawing.Size(52, 16);
        this.labelPartYear.TabIndex = 58;
        this.labelPartYear.Text = "Year:";
        //=====================================================
        // editPartYear
        // 
        this.editPartYear.BackColor = System.Drawing.SystemColors.Info;
        this.editPartYear.Location = new System.Drawing.Point(76, 272);
        this.editPartYear.MaxLength = 0;
        this.editPartYear.Name = "editPartYear";
        this.editPartYear.Size = new System.Drawing.Size(44, 20);
        this.editPartYear.TabIndex = 59;
        this.editPartYear.Text = "2018";
        this.editPartYear.Leave += new System.EventHandler(this.editPartYear_leave);
        //=====================================================
		// SOLDAZO_Edit
		// 
		this.AcceptButton = this.buttonDefault;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(614, 356);

        this.Controls.Add(this.editPartYear);
        this.Controls.Add(this.editNotes);
		this.Controls.Add(this.editOrderDate);
		this.Controls.Add(this.editPO);
		this.Controls.Add(this.editOrderQty);
		this.Controls.Add(this.editMax);
		this.Controls.Add(this.editMin);
		this.Controls.Add(this.editLastChange);
		this.Controls.Add(this.editAvgCost);
		this.Controls.Add(this.editSOLDAZOCost);
		this.Controls.Add(this.editSOLDAZOList);
		this.Controls.Add(this.editY9);
		this.Controls.Add(this.editY8);
		this.Controls.Add(this.editY7);
		this.Controls.Add(this.editY6);
		this.Controls.Add(this.editY5);
		this.Controls.Add(this.editY4);
		this.Controls.Add(this.editY3);
		this.Controls.Add(this.editY2);
		this.Controls.Add(this.editY1);
		this.Controls.Add(this.editInfo);
		this.Controls.Add(this.editYtd);
		this.Controls.Add(this.editQuantity);
		this.Controls.Add(this.editBin);
		this.Controls.Add(this.editSellingPrice);
		this.Controls.Add(this.editPartNumber);
		this.Controls.Add(this.editDescription);
		this.Controls.Add(this.labelPartYear);
        this.Controls.Add(this.labelNotes);
		this.Controls.Add(this.buttonDelete);
		this.Controls.Add(this.buttonDefault);
		this.Controls.Add(this.buttonQuit);
		this.Controls.Add(this.buttonSave);
		this.Controls.Add(this.labelOrderDate);
		this.Controls.Add(this.labelPurchaseOrder);
		this.Controls.Add(this.labelOrderQty);
		this.Controls.Add(this.labelMax);
		this.Controls.Add(this.labelMin);
		this.Controls.Add(this.labelLastChange);
		this.Controls.Add(this.labelAvgCost);
		this.Controls.Add(this.labelSOLDAZOCost);
		this.Controls.Add(this.labelSOLDAZOList);
		this.Controls.Add(this.labelY9);
		this.Controls.Add(this.labelY8);
		this.Controls.Add(this.labelY7);
		this.Controls.Add(this.labelY6);
		this.Controls.Add(this.labelY5);
		this.Controls.Add(this.labelY4);
		this.Controls.Add(this.labelY3);
		this.Controls.Add(this.labelY2);
		this.Controls.Add(this.labelY1);
		this.Controls.Add(this.labelSalesHistory);
		this.Controls.Add(this.labelInfo);
		this.Controls.Add(this.labelYtd);
		this.Controls.Add(this.labelQty);
		this.Controls.Add(this.labelBin);
		this.Controls.Add(this.labelSellingPrice);
		this.Controls.Add(this.labelDescription);
		this.Controls.Add(this.labelPartNumber);
		this.Controls.Add(this.labelEditTitle);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Location = new System.Drawing.Point(2000, 2000);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "SOLDAZO_Edit";
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Honda Part Information";
		this.Move += new System.EventHandler(this.SOLDAZO_Edit_move);
		this.ResumeLayout(false);
	}

	//=====================================================
	public static void main(String[] args) {
		// Entry point that runs the form through the parameterless constructor. In that case no
		// records are loaded, location() is never called, and the design-time sample texts stay in
		// the fields.
		Application.Run(new SOLDAZO_Edit());
	}
}
