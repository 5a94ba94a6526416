/// <summary>
/// Rebirth targets: None 0, Card 1, Equip 2.
/// </summary>
public enum ReBirth_Type
{
	None,
	Card,
	Equip
}
