/// <summary>
/// Mark kinds: None 0, then seven marks from Injured 1 to Bleed 7.
/// </summary>
public enum MarkType
{
	None,
	Injured,
	SunderArmor,
	Poisoning,
	Frost,
	Burn,
	Small,
	Bleed
}
