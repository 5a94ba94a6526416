/// <summary>
/// Message sources: NONE 0, SystemAnounce 1, CommonAnounce 2, WorldTalk 3.
/// </summary>
public enum MsgFromTo
{
	NONE,
	SystemAnounce,
	CommonAnounce,
	WorldTalk
}
