/// <summary>
/// The boss damage event's multiples of its card's damage (ActivityMgr.mulDamageCardId), lowest and highest.
/// </summary>
public class FlameGoldInfo
{
	public int minMulLevel;

	public int maxMulLevel;
}
