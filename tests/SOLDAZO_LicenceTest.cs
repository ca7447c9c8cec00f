/*
 * Checks the licence limits. Part lookups stop at a count until unlocked, pictures stop at a count
 * of their own, and reaching the lookup limit sends a report to a server. Counts are set through
 * SOLDAZO_Files.setReg, so each limit is reached without running that many lookups.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

public class SOLDAZO_LicenceTest : SOLDAZO_TestBase {

	[Fact]
	public void LookupsStopAtTheLimitUntilUnlocked() {
		SOLDAZO_Files.setReg("PartLookupCount", 49);
		Enter("15400");
		// At a count of 49 one more lookup still runs and gives the usual seven rows; the next one
		// is refused.
		Assert.Equal(7, myGUI.DataDisplayListbox.Items.Count);
		string myCode = myGUI.RandomString;
		Answer("OK");
		Enter("19210");
		Assert.Equal(new string[] { "Program Lookup Limit Exceeded" }, myDialogs.ToArray());
		Assert.Equal("buyprogram ", myGUI.EnterPartnumberEdit.Text);
		// A refused lookup leaves the previous part number as it was.
		Assert.Equal("15400          ", myGUI.prevPartnumber);
		Assert.NotEqual(myCode, myGUI.RandomString);
		Assert.Equal(6, myGUI.RandomString.Length);
		myCode = myGUI.RandomString;
		Answer("OK", "OK");
		// An unlock entry without a code shows the buy message and a fresh random code.
		Enter("BUYPROGRAMNOW");
		Assert.Equal("buyprogram ", myGUI.EnterPartnumberEdit.Text);
		Assert.NotEqual(myCode, myGUI.RandomString);
		Enter("BUYPROGRAM 000000");
		Assert.Equal(new string[] { "Program Lookup Limit Exceeded", "Buy Program Now", "Unlock code failed" }, myDialogs.ToArray());
		// A wrong code leaves the limit in force.
		Assert.True(SOLDAZO_Files.lookupExceeded());
		// 50 more lookups from the current count, then unlimited
		SOLDAZO_Files.unlock50();
		SOLDAZO_Files.setReg("PartLookupCount", 99);
		Assert.False(SOLDAZO_Files.lookupExceeded());
		Enter("19210");
		Assert.True(SOLDAZO_Files.lookupExceeded());
		// unlock removes the limit altogether, so even a count of 100000 passes.
		SOLDAZO_Files.unlock();
		SOLDAZO_Files.setReg("PartLookupCount", 100000);
		Assert.False(SOLDAZO_Files.lookupExceeded());
	}

	[Fact]
	public void PicturesShowWhileThePictureLicenceAllows() {
		myGUI.Show();
		Enter("15400");
		Assert.True(myGUI.panelPictures.Visible);
		Assert.Equal("15400-PLM-A02", myGUI.panelPictures.Controls[0].Text);
		Assert.IsType<PictureBox>(myGUI.panelPictures.Controls[1]);
		Assert.Equal(2, myGUI.panelPictures.Controls.Count);
		SOLDAZO_Files.setReg("PictureCount", 50);
		Enter("15400");
		Assert.False(myGUI.panelPictures.Visible);
		Assert.Empty(myGUI.panelPictures.Controls);
		SOLDAZO_Files.unlockPictures50();
		Enter("15400");
		Assert.True(myGUI.panelPictures.Visible);
		SOLDAZO_Files.setReg("PictureCount", 100);
		Enter("15400");
		// unlockPictures50 raised the picture limit by 50, so a count of 100 stops pictures again.
		Assert.False(myGUI.panelPictures.Visible);
		SOLDAZO_Files.unlockPictures();
		SOLDAZO_Files.setReg("PictureCount", 100000);
		Enter("15400");
		Assert.True(myGUI.panelPictures.Visible);
	}

	[Fact]
	public void TheLookupLimitIsReportedToTheServer() {
		// The test's own server stands at the ReportHost of the tests' App.config.
		TcpListener myServer = new TcpListener(IPAddress.Loopback, 911);
		myServer.Start();
		SOLDAZO_Files.setReg("PartLookupCount", 50);
		Answer("OK");
		Enter("15400");
		// Poll waits up to 10,000,000 microseconds, which is ten seconds, for the report
		// connection.
		Assert.True(myServer.Server.Poll(10000000, SelectMode.SelectRead));
		TcpClient myClient = myServer.AcceptTcpClient();
		BinaryReader myIn = new BinaryReader(myClient.GetStream());
		List<string> myReport = new List<string>();
		// The report is a series of length-prefixed strings read with ReadString, ended by a
		// string holding only CR LF.
		for (string myLine = myIn.ReadString(); myLine != "\r\n"; myLine = myIn.ReadString()) {
			myReport.Add(myLine);
		}
		myClient.Close();
		myServer.Stop();
		Assert.Equal("DefaultName: " + myDirectory + "\r\n", myReport[0]);
		Assert.Equal("PriceCount:  12\r\n", myReport[5]);
		Assert.Equal("StockCount:  4\r\n", myReport[6]);
		Assert.Equal("Reason:      Lookup limit exceeded, unlock code " + myGUI.RandomString + "\r\n", myReport[7]);
		Assert.Equal("BinSave:     " + DateTime.Now.ToString("MM/dd/yyyy") + "\r\n", myReport[8]);
	}
}
