/// <summary>
/// Two buff kinds: MultiplePrize 0 and MultipleScore 1.
/// </summary>
public enum RichRiskBuffType
{
	MultiplePrize,
	MultipleScore
}
