/// <summary>
/// Recycle item kinds from Card 0 through GuardianChip 6; there is no None member, so Card is the
/// default.
/// </summary>
public enum Recyle_ItemType
{
	Card,
	CardChip,
	Equip,
	EquipChip,
	Rune,
	Guardian,
	GuardianChip
}
