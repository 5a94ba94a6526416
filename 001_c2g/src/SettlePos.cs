/// <summary>
/// Settle positions: None 0, SelfPos 1, Self 2, TargetPos 3, Target 4.
/// </summary>
public enum SettlePos
{
	None,
	SelfPos,
	Self,
	TargetPos,
	Target
}
