/*
 * Asks for a password in a modal dialog and ends with OK only when the typed text matches the one
 * given to the constructor. A mismatch shows a stop message and still closes the dialog with
 * Cancel, so each showing allows one attempt. The Cancel button and Escape also close it with
 * Cancel, through DialogResult and CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
//
//  Asks for the password before a part is deleted.
//
public class SOLDAZO_Security : Form {

	private string myPassword;
	internal TextBox editPassword;
	internal Button buttonOK;
	internal Button buttonCancel;

	//=====================================================
	public SOLDAZO_Security(string inPassword) {
		myPassword = inPassword;
		Label labelPassword    = new Label();
		labelPassword.Location = new Point(8, 12);
		labelPassword.Size     = new Size(64, 16);
		labelPassword.Text     = "Password:";
		editPassword              = new TextBox();
		editPassword.Location     = new Point(76, 8);
		editPassword.Size         = new Size(140, 21);
		editPassword.PasswordChar = '*';
		buttonOK          = new Button();
		buttonOK.Location = new Point(60, 40);
		buttonOK.Size     = new Size(72, 24);
		buttonOK.Text     = "OK";
		buttonOK.Click   += new System.EventHandler(this.buttonOK_click);
		buttonCancel              = new Button();
		buttonCancel.Location     = new Point(144, 40);
		buttonCancel.Size         = new Size(72, 24);
		buttonCancel.Text         = "Cancel";
		buttonCancel.DialogResult = DialogResult.Cancel;
		Controls.Add(labelPassword);
		Controls.Add(editPassword);
		Controls.Add(buttonOK);
		Controls.Add(buttonCancel);
		// As the AcceptButton, OK is pressed by Enter, so Enter runs the same check as a click.
		AcceptButton    = buttonOK;
		CancelButton    = buttonCancel;
		ClientSize      = new Size(228, 72);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		StartPosition   = FormStartPosition.CenterParent;
		MaximizeBox     = false;
		MinimizeBox     = false;
		Text            = "Security";
	}
	//=====================================================
	void buttonOK_click(System.Object source, System.EventArgs e) {
		// String.Equals is ordinal and case-sensitive, so a different case or an extra space fails
		// the check.
		if (editPassword.Text.Equals(myPassword)) {
			DialogResult = DialogResult.OK;
		} else {
			MessageBox.Show("The password is wrong.", "Security", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			// Setting DialogResult closes a modal form, so the dialog ends once the message is
			// dismissed.
			DialogResult = DialogResult.Cancel;
		}
	}
}
