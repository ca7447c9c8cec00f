/*
 * Drives the part edit dialog from the main window. A row of the "15400" lookup is opened, fields
 * are changed and their leave handlers called, then the stock file, the price file and the list
 * row are read back. The tests cover saving, quitting, deleting, and the password check before a
 * delete.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class SOLDAZO_EditTest : SOLDAZO_TestBase {

	//
	// Selects the row of the part and presses Enter on the empty box
	//
	private SOLDAZO_Edit edit(int inRow) {
		Enter("15400");
		myGUI.DataDisplayListbox.SelectedIndex = inRow;
		Enter("");
		return openForm<SOLDAZO_Edit>();
	}

	private string stockLine(string inPartNumber) {
		// Returns the first stock line that begins with the part number, or null when there is
		// none.
		return Array.Find(Lines("honstock.txt"), delegate(string inLine) { return inLine.StartsWith(inPartNumber); });
	}

	[Fact]
	public void SaveWritesStockAndPriceAndTheListShowsThem() {
		SOLDAZO_Edit myEdit = edit(3);
		Assert.Equal("B03", myEdit.editBin.Text);
		Assert.Equal("24", myEdit.editQuantity.Text);
		Assert.Equal("9.85", myEdit.editSOLDAZOList.Text);
		// Lowering the count adds the drop to YTD once, however often the field is left.
		myEdit.editQuantity.Text = "20";
		Call(myEdit, "editQuantity_leave");
		Call(myEdit, "editQuantity_leave");
		// YTD starts at 40 in the list, so dropping the count from 24 to 20 gives 44.
		Assert.Equal("44", myEdit.editYtd.Text);
		// Raising it averages the received stock in at the cost price.
		myEdit.editQuantity.Text = "30";
		Call(myEdit, "editQuantity_leave");
		Assert.Equal("6.80", myEdit.editAvgCost.Text);
		Assert.Equal("44", myEdit.editYtd.Text);
		myEdit.editSOLDAZOList.Text = "10.5";
		Call(myEdit, "editSOLDAZOList_leave");
		Assert.Equal("   10.50", myEdit.editSellingPrice.Text);
		Call(myEdit, "buttonSave_click");
		Assert.True(myEdit.IsDisposed);
		string myNow = DateTime.Now.ToString("MM/dd/yyyy HH:mm");
		// In the stock record the bin takes bytes 15-20, the quantity 21-26, the info 27-101, the
		// notes 102-121, then come ten six-wide counts, the average cost at 182-189 and the save
		// time at 190-205. This is why the check stops at byte 206.
		Assert.Equal("15400-PLM-A02  B03       30KEEP 2 CASES" + "".PadRight(63) + "FAST MOVER" + "".PadRight(10)
			+ "    44    61    58    50    44     0     0     0     0     0    6.80" + myNow, stockLine("15400").Substring(0, 206));
		Assert.Equal("    12    48    24PO1187  07/28/26", stockLine("15400").Substring(209));
		// Only the list price changes in the price record; the cost and year stay as they were.
		Assert.Equal("15400-PLM-A02   FILTER, OIL                      10.50    6.902018", Lines("honprice.txt")[3]);
		Assert.Equal("15400-PLM-A02   FILTER, OIL                      10.50 B03     30 FAST MOVER  44", Row(3));
	}

	[Fact]
	public void PartWithNoStockGetsARecordInOrder() {
		SOLDAZO_Edit myEdit = edit(0);
		Assert.Equal("0", myEdit.editQuantity.Text);
		myEdit.editBin.Text = " z9 ";
		Call(myEdit, "editBin_leave");
		myEdit.editQuantity.Text = "5";
		Call(myEdit, "editQuantity_leave");
		Call(myEdit, "buttonSave_click");
		myEdit = edit(5);
		myEdit.editInfo.Text = "NEW";
		Call(myEdit, "buttonSave_click");
		string[] myLines = Lines("honstock.txt");
		Assert.Equal(6, myLines.Length);
		// The bin was trimmed and upper-cased, and the new record is placed in part-number order,
		// first in the file.
		Assert.StartsWith("06110-ZV1-000  Z9         5", myLines[0]);
		Assert.Equal("   62.97", myLines[0].Substring(182, 8));
		Assert.StartsWith("17211-ZY3-003" + "".PadRight(13) + "0NEW", myLines[3]);
		// New records are written at the full width of the existing ones, 243 characters before
		// the line end.
		Assert.All(myLines, delegate(string inLine) { Assert.Equal(243, inLine.Length); });
		Assert.Equal("06110-ZV1-000   GASKET KIT, POWER HEAD           89.95 Z9       5              0", Row(0));
	}

	[Fact]
	public void LeaveChecksQuitAndPlace() {
		byte[] myStock = File.ReadAllBytes(myDirectory + "honstock.txt");
		SOLDAZO_Edit myEdit = edit(3);
		myEdit.editQuantity.Text = "2X";
		Answer("Yes");
		Call(myEdit, "editQuantity_leave");
		// A bad number shows one message, and the field goes back to its last good value.
		Assert.Equal(new string[] { "Invalid number" }, myDialogs.ToArray());
		Assert.Equal("24", myEdit.editQuantity.Text);
		myEdit.editDescription.Text = " filter, oil, for the long shaft models ";
		Call(myEdit, "editDescription_leave");
		Assert.Equal("FILTER, OIL, FOR THE LONG SHAF", myEdit.editDescription.Text);
		// The dialog opens where it was last moved to.
		myEdit.SetDesktopLocation(321, 123);
		Call(myEdit, "buttonQuit_click");
		// Quit writes nothing, so both files keep their bytes and the edited description is not
		// saved.
		Assert.Equal(myStock, File.ReadAllBytes(myDirectory + "honstock.txt"));
		Assert.Equal("15400-PLM-A02   FILTER, OIL                       9.85    6.902018", Lines("honprice.txt")[3]);
		myEdit = edit(3);
		Assert.Equal(new System.Drawing.Point(321, 123), myEdit.DesktopLocation);
		// With nothing on hand and nothing received the average cost stays.
		SOLDAZO_Bin myBin = new SOLDAZO_Bin();
		myBin.AvgCostString = "5";
		myBin.recalculateAverageCost(0, 9f);
		Assert.Equal("5.00", myBin.AvgCostString);
	}

	[Fact]
	public void DeleteRemovesTheStockRecordElseThePriceRecord() {
		Answer("Yes", "OK");
		Call(edit(3), "buttonDelete_click");
		Assert.Equal(new string[] { "Delete this part", "Delete successful" }, myDialogs.ToArray());
		Assert.Equal(3, Lines("honstock.txt").Length);
		Assert.Null(stockLine("15400"));
		// The first delete removes only the stock record. The part stays in the price file, and
		// its row loses the stock columns.
		Assert.Equal("15400-PLM-A02   FILTER, OIL                       9.85", Row(3).TrimEnd());
		Answer("Yes", "Yes", "OK");
		Call(edit(3), "buttonDelete_click");
		// With no stock record left, the second delete removes the price record, so the file goes
		// from 12 lines to 11.
		Assert.Equal(11, Lines("honprice.txt").Length);
		Assert.StartsWith("16700-ZW9-003", Row(3));
		Assert.Equal(7, myGUI.DataDisplayListbox.Items.Count);
	}

	[Fact]
	public void DeleteAsksForThePasswordWhenSecurityIsOn() {
		SOLDAZO_Files.setReg("Security", true);
		SOLDAZO_Files.setReg("Password", "SECRET");
		Answer("=WRONG", "OK");
		Call(edit(3), "buttonDelete_click");
		// The password dialog and its wrong-password message both carry the title Security, and
		// nothing is deleted.
		Assert.Equal(new string[] { "Security", "Security" }, myDialogs.ToArray());
		Assert.Equal(4, Lines("honstock.txt").Length);
		Answer("=SECRET", "Yes", "OK");
		// The edit dialog is still open after the failed attempt, so the delete is retried on it.
		Call(openForm<SOLDAZO_Edit>(), "buttonDelete_click");
		Assert.Equal(3, Lines("honstock.txt").Length);
	}
}
