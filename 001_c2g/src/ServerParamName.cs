/// <summary>
/// Server parameter names: None 0, then three multipliers numbered 1 to 3.
/// </summary>
public enum ServerParamName
{
	None,
	MultiplyTeamExp,
	MultiplyCardExp,
	MultiplyPrize
}
