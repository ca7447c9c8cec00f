using System;
using System.IO;
//
//  Shared helpers for the fixed-width ASCII record files.
//
internal class Hug {
	// ASCII encoder
	private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

	//
	// Compares two strings in ASCII code order
	//
	public static int ASCIICompare(String x, String y) {
		return ASCIICompare(ascii.GetBytes(x), ascii.GetBytes(y));
	}

	//
	// Compares two whole records in ASCII code order
	//
	public static int ASCIICompare(byte[] x, byte[] y) {
		return ASCIICompare(x, y, System.Math.Max(x.Length, y.Length), 0);
	}

	//
	// Compares inLength bytes from inStart in ASCII code order
	//
	public static int ASCIICompare(byte[] x, byte[] y, int inLength, int inStart) {
		for (int i = inStart; i < inStart + inLength; i++) {
			// A value that ends first is a prefix of the other and sorts first.
			if (i >= x.Length || i >= y.Length) {
				return x.Length - y.Length;
			}
			if (x[i] != y[i]) {
				return x[i] - y[i];
			}
		}
		return 0;
	}

	//
	// Searches a file sorted on its leading 15-byte part number
	//
	public static long findRecord(FileStream inStream, int inRecordLength, String inPartNumber) {
		// Returns the record index of the part or, when it is not in the file, -1 minus the index
		// where it would be inserted.
		byte[] byteRec = new byte[15];
		long low = 0;
		long high = (inStream == null) ? 0 : inStream.Length / inRecordLength;
		while (low < high) {
			long half = (low + high) / 2;
			inStream.Seek(half * inRecordLength, SeekOrigin.Begin);
			inStream.Read(byteRec, 0, 15);
			int cmp = ASCIICompare(ascii.GetString(byteRec), inPartNumber);
			if (cmp == 0) {
				return half;
			} else if (cmp < 0) {
				low = half + 1;
			} else {
				high = half;
			}
		}
		return -1 - low;
	}

	//
	// Removes a record, moving each later record up one
	//
	public static void deleteRecord(FileStream inStream, int inRecordLength, long inIndex, SOLDAZO_ProgressBarGUI inProgress) {
		byte[] byteRec = new byte[inRecordLength];
		long records = inStream.Length / inRecordLength;
		for (long i = inIndex + 1; i < records; i++) {
			inStream.Seek(i * inRecordLength, SeekOrigin.Begin);
			inStream.Read(byteRec, 0, inRecordLength);
			inStream.Seek((i - 1) * inRecordLength, SeekOrigin.Begin);
			inStream.Write(byteRec, 0, inRecordLength);
			inProgress.step();
		}
		inStream.SetLength((records - 1) * inRecordLength);
	}
}
