/// <summary>
/// A mine defender's health carried into a plunder fight, keyed by card sId.
/// </summary>
public class TDDfenceHp
{
	public int sid;
	public int curHp;
	public int maxHp;
}
