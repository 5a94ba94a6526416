/// <summary>
/// Equipment slot kinds; None is 0 and the five slots take 1 to 5.
/// </summary>
public enum EquipType
{
	None,
	Weapon,
	Armor,
	Helmet,
	Trousers,
	Special
}
