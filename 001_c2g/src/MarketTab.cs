/// <summary>
/// Market tabs: None 0, then Gold, MagicBox, Secret and Limited as 1 to 4.
/// </summary>
public enum MarketTab
{
	None,
	Gold,
	MagicBox,
	Secret,
	Limited
}
