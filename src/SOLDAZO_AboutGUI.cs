/*
 * Builds a fixed-size About dialog whose label shows fixed program text followed by the text
 * passed in, with an OK button that closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
//
//  The About box: the program, its vendor and the data file dates.
//
public class SOLDAZO_AboutGUI : Form {

	internal Label labelAbout;

	//=====================================================
	public SOLDAZO_AboutGUI(string inDates) {
		labelAbout          = new Label();
		labelAbout.Location = new Point(8, 8);
		labelAbout.Size     = new Size(384, 150);
		// inDates is added last, after a blank line, so a summary of several lines shows under the
		// fixed text.
		labelAbout.Text     = "Honda Inventory Program\n\n"
			+ "Bayside Outboard Computer Programs, Inc.  (555) 010-0199\n"
			+ "http://www.bayside-outboard.example\n"
			+ "http://www.bayside-support.example\n"
			+ "mailto:support@bayside-outboard.example\n\n"
			+ inDates;
		Button buttonOK   = new Button();
		buttonOK.Location = new Point(164, 164);
		buttonOK.Size     = new Size(72, 24);
		buttonOK.Text     = "OK";
		buttonOK.Click   += new System.EventHandler(this.buttonOK_click);
		Controls.Add(labelAbout);
		Controls.Add(buttonOK);
		// Enter presses OK, whose handler closes the form.
		AcceptButton    = buttonOK;
		ClientSize      = new Size(400, 196);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox     = false;
		MinimizeBox     = false;
		Text            = "About Honda Inventory Program";
	}
	//=====================================================
	void buttonOK_click(System.Object source, System.EventArgs e) {
		Close();
	}
}
