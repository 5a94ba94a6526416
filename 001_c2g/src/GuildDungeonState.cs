/// <summary>
/// Two guild dungeon states: NotOpen 0, which is the default, and Open 1.
/// </summary>
public enum GuildDungeonState
{
	NotOpen,
	Open
}
