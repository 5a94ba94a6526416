/// <summary>
/// The star grades a card rises through from its base grade: an index into a card's StarLevel
/// list and into the multiple-card skill lists.
/// </summary>
public enum StarRaderType
{
	ORANGE = 0,
	RED,
	RAINBOW,
	STARLIGHT
}
