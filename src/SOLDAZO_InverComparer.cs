//
//  Orders reverse aftermarket records by line, then by company.
//
public class SOLDAZO_InverComparer : System.Collections.IComparer {

	public virtual int Compare(object x, object y) {
		// Line is bytes 27-46 and company bytes 16-25, so records of one line and company stand
		// together for sortParts to collapse.
		int cmp = Hug.ASCIICompare((byte[]) x, (byte[]) y, 20, 27);
		if (cmp == 0) {
			cmp = Hug.ASCIICompare((byte[]) x, (byte[]) y, 10, 16);
		}
		return cmp;
	}
}
