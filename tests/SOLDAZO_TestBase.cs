using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

//
//  Each test starts from fresh settings and a copy of data/, with the main window joined to
//  its controller as Main joins them, and answers the dialogs it opens.
//
public class SOLDAZO_TestBase : IDisposable {

	protected string myDirectory;
	protected SOLDAZO mySOLDAZO;
	protected SOLDAZO_GUI myGUI;
	// Titles of the dialogs answered, in order
	protected List<string> myDialogs = new List<string>();
	private Queue<string> myAnswers = new Queue<string>();
	private Timer myTimer = new Timer();
	private Form mySeenForm;

	public SOLDAZO_TestBase() {
		Registry.CurrentUser.DeleteSubKeyTree(SOLDAZO_Files.KeyName, false);
		myDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(myDirectory);
		foreach (string myFile in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"))) {
			File.Copy(myFile, myDirectory + Path.GetFileName(myFile));
		}
		SOLDAZO_Files.Directory = myDirectory;
		mySOLDAZO = new SOLDAZO();
		myGUI = new SOLDAZO_GUI(mySOLDAZO);
		myTimer.Interval = 200;
		myTimer.Tick += new EventHandler(answerDialog);
		myTimer.Start();
	}

	public void Dispose() {
		myTimer.Dispose();
		foreach (Form myForm in new ArrayList(Application.OpenForms)) {
			myForm.Dispose();
		}
		myGUI.Dispose();
		Registry.CurrentUser.DeleteSubKeyTree(SOLDAZO_Files.KeyName, false);
		Directory.Delete(myDirectory, true);
	}

	//
	// The next modal dialog gets the next answer: the text of the button to click, "=text" to
	// type text into its box and click OK, or anything else to close it.
	//
	protected void Answer(params string[] inAnswers) {
		foreach (string myAnswer in inAnswers) {
			myAnswers.Enqueue(myAnswer);
		}
	}

	private void answerDialog(object source, EventArgs e) {
		// The newest dialog is the one on top.
		for (int i = Application.OpenForms.Count - 1; i >= 0; i--) {
			Form myForm = Application.OpenForms[i];
			if (!myForm.Modal || !myForm.Visible) {
				continue;
			}
			// A dialog is answered on the tick after it is first seen, once it has drawn itself.
			if (myForm != mySeenForm) {
				mySeenForm = myForm;
				return;
			}
			myDialogs.Add(myForm.Text);
			string myAnswer = (myAnswers.Count > 0) ? myAnswers.Dequeue() : "";
			if (myAnswer.StartsWith("=")) {
				find<TextBox>(myForm, null).Text = myAnswer.Substring(1);
				myAnswer = "OK";
			}
			Button myButton = find<Button>(myForm, myAnswer);
			// Posted, so that a dialog the click opens runs after this tick is over.
			if (myButton != null) {
				myForm.BeginInvoke(new MethodInvoker(myButton.PerformClick));
			} else {
				myForm.BeginInvoke(new MethodInvoker(myForm.Close));
			}
			return;
		}
	}

	protected static T find<T>(Control inParent, string inText) where T : Control {
		foreach (Control myControl in inParent.Controls) {
			if (myControl is T && (inText == null || myControl.Text == inText)) {
				return (T) myControl;
			}
		}
		return null;
	}

	//
	// Runs a handler of the main window as its menu item or key does
	//
	protected void Call(string inHandler) {
		Call(myGUI, inHandler);
	}

	protected static void Call(object inForm, string inHandler) {
		inForm.GetType().GetMethod(inHandler, BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(inForm, new object[] { null, EventArgs.Empty });
	}

	//
	// Types a line into the part number box and presses Enter
	//
	protected void Enter(string inText) {
		myGUI.EnterPartnumberEdit.Text = inText;
		Call("myLookupMethod");
	}

	//
	// Adds parts that sort before and after the sample parts, so that 98079-55846 stands at
	// record 161 of 312.
	//
	protected void addParts(int inBefore, int inAfter) {
		List<string> myRecords = new List<string>(Lines("honprice.txt"));
		for (int i = 0; i < inBefore; i++) {
			myRecords.Add(String.Format("{0,-15} {1,-30}{2,8:F2}{2,8:F2}2020", "0" + i.ToString("D4") + "-TEST-000", "TEST PART", 1.0));
		}
		for (int i = 0; i < inAfter; i++) {
			myRecords.Add(String.Format("{0,-15} {1,-30}{2,8:F2}{2,8:F2}2020", "A" + i.ToString("D4") + "-TEST-000", "TEST PART", 1.0));
		}
		myRecords.Sort(String.CompareOrdinal);
		File.WriteAllText(myDirectory + "honprice.txt", String.Join("\r\n", myRecords.ToArray()) + "\r\n");
	}

	protected T openForm<T>() where T : Form {
		foreach (Form myForm in Application.OpenForms) {
			if (myForm is T && !myForm.IsDisposed) {
				return (T) myForm;
			}
		}
		return null;
	}

	protected string Row(int inIndex) {
		return myGUI.DataDisplayListbox.Items[inIndex].ToString();
	}

	protected string[] Lines(string inFile) {
		return File.ReadAllLines(myDirectory + inFile);
	}
}
