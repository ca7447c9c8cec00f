/*
 * Shows a small fixed dialog with two stacked progress bars for long file jobs. Callers set
 * Minimum, Maximum and Step on a bar, then advance it with step or step2, or place the first bar
 * directly through Value. The second bar stays hidden until Visible2 is set. Every property passes
 * straight through to a bar, so the form keeps no progress state of its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
//
//  A small window with two progress bars for the long file jobs.
//
public class SOLDAZO_ProgressBarGUI : Form {

	internal ProgressBar progressBar1;
	internal ProgressBar progressBar2;

	//=====================================================
	public SOLDAZO_ProgressBarGUI() {
		progressBar1          = new ProgressBar();
		progressBar1.Location = new Point(8, 8);
		progressBar1.Size     = new Size(276, 20);
		progressBar2          = new ProgressBar();
		progressBar2.Location = new Point(8, 36);
		progressBar2.Size     = new Size(276, 20);
		// The second bar starts hidden but still takes its room in the 64-pixel client area, so a
		// one-bar job shows a blank strip beneath the first bar.
		progressBar2.Visible  = false;
		Controls.Add(progressBar1);
		Controls.Add(progressBar2);
		ClientSize      = new Size(292, 64);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		StartPosition   = FormStartPosition.CenterScreen;
		// With no control box the dialog has no close button, so the code that shows it must also
		// close it.
		ControlBox      = false;
		Text            = "Please wait";
	}
	//=====================================================
	public string Title {
		get { return Text; }
		set { Text = value; }
	}
	//=====================================================
	public int Minimum {
		get { return progressBar1.Minimum; }
		set { progressBar1.Minimum = value; }
	}
	//=====================================================
	public int Maximum {
		get { return progressBar1.Maximum; }
		set { progressBar1.Maximum = value; }
	}
	//=====================================================
	public int Step {
		get { return progressBar1.Step; }
		set { progressBar1.Step = value; }
	}
	//=====================================================
	public int Value {
		get { return progressBar1.Value; }
		// Kept inside the bar, so an empty file's Value = 1 between passes is no error.
		set { progressBar1.Value = System.Math.Max(Minimum, System.Math.Min(Maximum, value)); }
	}
	//=====================================================
	public int Minimum2 {
		get { return progressBar2.Minimum; }
		set { progressBar2.Minimum = value; }
	}
	//=====================================================
	public int Maximum2 {
		get { return progressBar2.Maximum; }
		set { progressBar2.Maximum = value; }
	}
	//=====================================================
	public int Step2 {
		get { return progressBar2.Step; }
		set { progressBar2.Step = value; }
	}
	//=====================================================
	public bool Visible2 {
		get { return progressBar2.Visible; }
		set { progressBar2.Visible = value; }
	}
	//=====================================================
	public void step() {
		// PerformStep adds Step and stops at Maximum, so steps past the end leave the bar full
		// rather than raising an error.
		progressBar1.PerformStep();
	}
	//=====================================================
	public void step2() {
		progressBar2.PerformStep();
	}
}
