/// <summary>
/// The page the card detail window opens on.
/// </summary>
public enum CardDetailType
{
	Hero,
	Skill
}
