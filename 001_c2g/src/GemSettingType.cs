/// <summary>
/// Gem setting actions: None 0, then Equip, UnEquip and Replace as 1 to 3.
/// </summary>
public enum GemSettingType
{
	None,
	Equip,
	UnEquip,
	Replace
}
