//
//  Orders reverse aftermarket records by line, then by company, then by part number.
//
public class SOLDAZO_InverComparer : System.Collections.IComparer {

	public virtual int Compare(object x, object y) {
		// Line is bytes 27-46, company bytes 16-25 and part number bytes 0-14, so equal records
		// stand together for sortParts to collapse.
		int cmp = Hug.ASCIICompare((byte[]) x, (byte[]) y, 20, 27);
		if (cmp == 0) {
			cmp = Hug.ASCIICompare((byte[]) x, (byte[]) y, 10, 16);
		}
		if (cmp == 0) {
			cmp = Hug.ASCIICompare((byte[]) x, (byte[]) y, 15, 0);
		}
		return cmp;
	}
}
