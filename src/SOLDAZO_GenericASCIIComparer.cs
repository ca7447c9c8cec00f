/// <summary>
/// Lets Array.Sort order byte-array records by handing each pair to Hug.ASCIICompare.
/// </summary>
public class SOLDAZO_GenericASCIIComparer : System.Collections.IComparer
{
	
	public virtual int Compare(object x, object y)
	{
		return Hug.ASCIICompare((byte[]) x, (byte[]) y);
	}
	
}
