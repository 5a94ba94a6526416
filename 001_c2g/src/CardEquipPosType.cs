/// <summary>
/// A card's equipment places, as the server numbers them (EquipInfo.cellIndex): six equipment
/// slots and the signet.
/// </summary>
public enum CardEquipPosType
{
	None,
	Arm,
	Armor,
	Helmet,
	Boot,
	Decorate,
	Decorate_2,
	Sigil
}
