/// <summary>
/// Player icon kinds: None 0, Default 1, Hero 2, Awaken 3.
/// </summary>
public enum PlayerIconType
{
	None,
	Default,
	Hero,
	Awaken
}
