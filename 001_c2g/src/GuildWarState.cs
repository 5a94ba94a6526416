/// <summary>
/// Guild war phases numbered Close 0 through NotOpen 4, with Close as the default.
/// </summary>
public enum GuildWarState
{
	Close,
	Plunder,
	Garrison,
	Pause,
	NotOpen
}
