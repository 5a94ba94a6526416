/// <summary>
/// Draw kinds numbered from None 0 to TimeLimit 14; the element members run Earth, Water, Fire,
/// Wind as 6 to 9, unlike the order in ElementType.
/// </summary>
public enum RandomCard_Type
{
	None,
	Normal,
	Rare,
	Special,
	Magic,
	Activity,
	Earth,
	Water,
	Fire,
	Wind,
	KrActivity,
	Chests,
	StepUp,
	FiveStar,
	TimeLimit
}
