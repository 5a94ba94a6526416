/// <summary>
/// Recycle actions: None 0, then Melt, Recast, Sell, Merge and Break as 1 to 5.
/// </summary>
public enum Recyle_Type
{
	None,
	Melt,
	Recast,
	Sell,
	Merge,
	Break
}
