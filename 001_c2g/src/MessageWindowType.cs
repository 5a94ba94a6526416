/// <summary>
/// Message window kinds numbered from Log 1 to Achievement 7; zero names no member.
/// </summary>
public enum MessageWindowType
{
	Log = 1,
	Warning,
	SystemPrompt,
	FlyUp,
	Wallpaper,
	NpcPrompt,
	Achievement
}
