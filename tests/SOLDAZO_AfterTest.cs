/*
 * Checks the aftermarket and reverse files, both through the main window and by calling
 * SOLDAZO_After, SOLDAZO_Inver and Hug directly. Records are built in the same field layout that
 * the Inver comparer reads, so sorting and matching can be checked byte for byte. Tests that open
 * SOLDAZO_After or SOLDAZO_Inver directly close it again before they end.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using Xunit;

public class SOLDAZO_AfterTest : SOLDAZO_TestBase {

	/// <summary>
	/// Lays out a 54-character record: the part number padded to 15 in bytes 0-14, a space, the
	/// company dot-padded to 10 in bytes 16-25, a space, the line padded to 20 in bytes 27-46, and
	/// the cost right-aligned in bytes 47-53. For example, record("A", "C1", "L1", "1.00") puts
	/// "C1........" at byte 16 and "   1.00" at byte 47. A company longer than 10 characters is not
	/// cut and would shift the later fields.
	/// </summary>
	private static string record(string inPartNumber, string inCompany, string inLine, string inCost) {
		return String.Format("{0,-15} {1} {2,-20}{3,7}", inPartNumber, inCompany.PadRight(10, '.'), inLine, inCost);
	}

	private void writeAfter(params string[] inRecords) {
		// Every record, the last one included, ends in CR LF, so all records have the same length
		// with the line end counted.
		File.WriteAllText(myDirectory + "honafter.txt", String.Join("\r\n", inRecords) + "\r\n");
		SOLDAZO_After.setFileName(myDirectory + "honafter.txt");
		SOLDAZO_After.openFile();
	}

	private static SOLDAZO_After after(string inPartNumber, string inLine) {
		SOLDAZO_After myAfter = new SOLDAZO_After();
		// Padded to the 15-character field width that the records hold, so the search compares
		// whole fields.
		myAfter.setPartNumber(inPartNumber.PadRight(15));
		myAfter.setLine(inLine);
		return myAfter;
	}

	[Fact]
	public void UpdateAddsTheNewRecordsSortsAndRebuildsTheReverseFile() {
		string[] myNew = {
			record("16700-ZW9-003", "SIERRA", "18-7301", "45.00"),
			// Present already: the part number and line are, whatever the company and cost
			record("98079-55846", "AUTOLITE", "BKR6E", "2.99"),
			record("06195-ZW9-000", "MALLORY", "9-46100", "39.95") };
		File.WriteAllText(myDirectory + "update.txt", String.Join("\r\n", myNew) + "\r\n");
		// Two of the three records are new. The middle one matches a present record on part number
		// and line, so its different company and cost do not make it new.
		Assert.Equal(2, myGUI.updateAfter(myDirectory + "update.txt"));
		string[] myAfter = Lines("honafter.txt");
		Assert.Equal(7, myAfter.Length);
		Assert.Equal(myNew[2], myAfter[0]);
		Assert.Equal(myNew[0], myAfter[3]);
		// Comparing with an ordinal sort of a copy shows the file is kept in byte order, which for
		// these records means part number first.
		string[] mySorted = (string[]) myAfter.Clone();
		Array.Sort(mySorted, String.CompareOrdinal);
		Assert.Equal(mySorted, myAfter);
		string[] myInver = Lines("honinver.txt");
		Assert.Equal(new string[] { "18-3251", "18-7301", "18-7905-1", "9-46100", "9-57802", "BKR6E", "RC12YC" },
			Array.ConvertAll(myInver, delegate(string inLine) { return inLine.Substring(27, 20).Trim(); }));
		// The reverse file holds the same whole records as the aftermarket file, reordered by
		// line.
		Assert.Equal(myAfter[3], myInver[1]);
	}

	[Fact]
	public void AftermarketPartsOfTheSelectedPart() {
		Enter("98079");
		myGUI.DataDisplayListbox.SelectedIndex = 0;
		Call("menuItemAfterParts_click");
		Assert.Equal("Aftermarket Lookup", myGUI.HeaderListbox.Items[2]);
		Assert.Equal("PART-NUMBER     COMPANY... LINE................    COST", myGUI.HeaderListbox.Items[0]);
		Assert.Equal(new object[] { "98079-55846     CHAMPION.. RC12YC                  3.25", "98079-55846     NGK....... BKR6E                   3.10" },
			new ArrayList(myGUI.DataDisplayListbox.Items).ToArray());
		// The rows are no parts: Details leaves them as they are and Enter opens no edit dialog.
		Call("toggleDetails");
		Assert.Equal("98079-55846     NGK....... BKR6E                   3.10", Row(1));
		Assert.Equal("PART-NUMBER     COMPANY... LINE................    COST", myGUI.HeaderListbox.Items[0]);
		myGUI.DataDisplayListbox.SelectedIndex = 0;
		// Enter on an empty box with a row selected opens the edit dialog for a part row, but for
		// an aftermarket row no dialog opens.
		Enter("");
		Assert.Null(openForm<SOLDAZO_Edit>());
		// With no row selected the last number entered is taken; a part with none is told so.
		Enter("06110-ZV1-000");
		Answer("OK");
		Call("menuItemAfterParts_click");
		Assert.Equal(new string[] { "Aftermarket Lookup" }, myDialogs.ToArray());
		Assert.Equal("Part Number Lookup", myGUI.HeaderListbox.Items[2]);
	}

	[Fact]
	public void ReverseLookupListsTheHondaPartOfAnAftermarketNumber() {
		addParts(150, 150);
		Enter("RC12YC");
		// B looks up the last number entered in the reverse file and lists the part it belongs to
		// at the middle row, 100.
		Enter("B");
		Assert.StartsWith("98079-55846", Row(100));
		Assert.Equal("", myGUI.EnterPartnumberEdit.Text);
		Enter("18-3251");
		Call("menuItemRevSS_click");
		Assert.StartsWith("19210-ZW9-A32", Row(100));
		Enter("NO-SUCH-NUMBER");
		Answer("OK");
		Enter("B");
		Assert.Equal(new string[] { "Reverse Aftermarket Lookup" }, myDialogs.ToArray());
	}

	[Fact]
	public void HugComparesInASCIIOrderWithPrefixesFirst() {
		Assert.True(Hug.ASCIICompare("A", "B") < 0);
		Assert.True(Hug.ASCIICompare("B", "A") > 0);
		Assert.Equal(0, Hug.ASCIICompare("15400-PLM-A02", "15400-PLM-A02"));
		Assert.True(Hug.ASCIICompare("15400", "15400-PLM-A02") < 0);
		Assert.True(Hug.ASCIICompare("15400-PLM-A02", "15400") > 0);
		// Code order, not the culture's: upper case before lower case, '-' before digits
		Assert.True(Hug.ASCIICompare("Z", "a") < 0);
		Assert.True(Hug.ASCIICompare("1-2", "102") < 0);
		byte[] x = Encoding.ASCII.GetBytes("XAB");
		// The byte form compares a length of bytes from an offset. Here 2 bytes from offset 1
		// compare "AB" with "AB", so the differing first byte is ignored.
		Assert.Equal(0, Hug.ASCIICompare(x, Encoding.ASCII.GetBytes("YAB"), 2, 1));
		Assert.True(Hug.ASCIICompare(x, Encoding.ASCII.GetBytes("XAC"), 2, 1) < 0);
		Assert.Equal(0, Hug.ASCIICompare(x, Encoding.ASCII.GetBytes("XAC"), 1, 1));
	}

	[Fact]
	public void GetAfterReturnsTheWholeRunOfAPart() {
		writeAfter(record("A", "C1", "L1", "1.00"), record("A", "C2", "L2", "2.00"), record("A", "C3", "L3", "3.00"),
			record("B", "C1", "L4", "4.00"), record("C", "C1", "L5", "5.00"), record("C", "C2", "L6", "6.00"));
		foreach (string myPart in new string[] { "A", "B", "C", "BB" }) {
			ArrayList myVector = new ArrayList();
			bool myFound = SOLDAZO_After.getAfter(after(myPart, ""), myVector);
			// "BB" sorts between the B and C runs, so it finds nothing and leaves the list empty.
			// Each other part gets every record of its run, in file order.
			Assert.Equal(myPart != "BB", myFound);
			Assert.Equal(myPart == "A" ? "L1L2L3" : myPart == "B" ? "L4" : myPart == "C" ? "L5L6" : "",
				String.Concat(Array.ConvertAll(myVector.ToArray(), delegate(object inAfter) { return ((SOLDAZO_After) inAfter).getLine().Trim(); })));
		}
		SOLDAZO_After.closeFile();
	}

	[Fact]
	public void DupAfterMatchesPartAndLineAmongTheFirstRecords() {
		SOLDAZO_After.setFileName(myDirectory + "honafter.txt");
		SOLDAZO_After.openFile();
		// The last argument is how many leading records are searched, and part number and line
		// must both match.
		Assert.True(SOLDAZO_After.dupAfter(after("98079-55846", "BKR6E"), 5));
		Assert.True(SOLDAZO_After.dupAfter(after("15400-PLM-A02", "18-7905-1"), 5));
		Assert.False(SOLDAZO_After.dupAfter(after("98079-55846", "BKR7E"), 5));
		Assert.False(SOLDAZO_After.dupAfter(after("19210", "18-3251"), 5));
		// An appended record is past the count searched.
		SOLDAZO_After myNew = after("99999-AAA-000", "X1");
		myNew.setCompany("ACME");
		myNew.setCost("1.00");
		SOLDAZO_After.addPart(myNew);
		Assert.False(SOLDAZO_After.dupAfter(after("99999-AAA-000", "X1"), 5));
		SOLDAZO_After.closeFile();
	}

	[Fact]
	public void InverSortOrdersByLineThenCompanyAndCollapsesDuplicates() {
		File.WriteAllText(myDirectory + "honinver.txt", String.Join("\r\n", new string[] {
			record("P2", "SIERRA", "L1", "1.00"), record("P4", "NGK", "L0", "4.00"),
			record("P2", "SIERRA", "L1", "2.00"), record("P1", "SIERRA", "L1", "2.00"),
			record("P3", "ACME", "L1", "3.00") }) + "\r\n");
		SOLDAZO_Inver.setFileName(myDirectory + "honinver.txt");
		SOLDAZO_Inver.openFile();
		SOLDAZO_Inver.sortParts();
		// The two P2 SIERRA L1 records differ only in cost, which the comparer does not read, so
		// they collapse to one. The rest order by line, L0 first, then by company, ACME before
		// SIERRA, then by part, P1 before P2.
		SOLDAZO_Inver.closeFile();
		// Records of one line and company that differ in part number are both kept.
		Assert.Equal(new string[] { "P4", "P3", "P1", "P2" },
			Array.ConvertAll(Lines("honinver.txt"), delegate(string inLine) { return inLine.Substring(0, 2); }));
	}
}
