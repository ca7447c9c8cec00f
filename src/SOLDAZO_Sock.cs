/*
 * Sends a one-shot labeled text report over TCP: fill stores six caller strings, then myRun writes
 * them with the machine name, user name and screen size, and closes the socket. Unset fields go
 * out empty, and any failure is only printed to the console.
 */
using System;
using System.Net.Sockets;
using System.IO;
using SystemInformation = System.Windows.Forms.SystemInformation;
using Point = System.Drawing.Point;

public class SOLDAZO_Sock
{
    internal String myDefName;
    internal String myName;
    internal String myPartCount;
    internal String myBinCount;
    internal String myReason;
    internal String myBinString;

    //
    // Connect to report server on port 911 and send data
    //
    public void myRun()
	{
        TcpClient mySock = null;
        try
		{
            // The host comes from the ReportHost app setting, with a built-in name used when it is
            // absent; the port is fixed at 911.
            mySock = new TcpClient(System.Configuration.ConfigurationManager.AppSettings["ReportHost"] ?? "parts-report.example", 911);
            BinaryWriter myOut = new BinaryWriter(mySock.GetStream());
            // BinaryWriter.Write(string) puts a length prefix before each string, so the receiver
            // gets length-prefixed lines rather than a raw text stream.
            myOut.Write("DefaultName: " + myDefName + "\r\n");
            myOut.Write("CompanyName: " + myName + "\r\n");
            myOut.Write("ComputerName:" + SystemInformation.ComputerName + "\r\n");
            myOut.Write("UserName:    " + SystemInformation.UserName + "\r\n");
            myOut.Write("DesktopSize: " + new Point(SystemInformation.PrimaryMonitorSize) + "\r\n");
            myOut.Write("PriceCount:  " + myPartCount + "\r\n");
            myOut.Write("StockCount:  " + myBinCount + "\r\n");
            myOut.Write("Reason:      " + myReason + "\r\n");
            myOut.Write("BinSave:     " + myBinString + "\r\n");
            myOut.Write("\r\n");
        }
		catch (System.Exception e)
		{
            System.Console.Out.WriteLine("UnknownHostException: " + e.Message);
        }
        finally
		{
            // Closing in finally releases the connection whether or not the writes succeeded.
            if (mySock != null)
                mySock.Close();
        }
        // nothing we can fix, so just exit.
    }

    public void fill(String inDefName, String inName, String inPartCount, String inBinCount, String inReason, String inBinString)
	{
        myDefName = inDefName;
        myName = inName;
        myPartCount = inPartCount;
        myBinCount = inBinCount;
        myReason = inReason;
        myBinString = inBinString;
    }
}
