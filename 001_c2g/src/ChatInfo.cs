/// <summary>
/// One chat line: the server's record, and whether a player wrote it (false for system broadcasts).
/// </summary>
public class ChatInfo
{
	public core.ChatInfo.data data;

	public bool isPlayer;

	public core.ProtoEnum.ChatType chatType
	{
		get { return (core.ProtoEnum.ChatType)data.chatType; }
	}

	public static ChatInfo CreateChatInfo(core.ChatInfo.data _data)
	{
		return CreateChatInfo(true, _data);
	}

	public static ChatInfo CreateChatInfo(bool _isPlayer, core.ChatInfo.data _data)
	{
		ChatInfo chatInfo = new ChatInfo();
		chatInfo.isPlayer = _isPlayer;
		chatInfo.data = _data;
		return chatInfo;
	}
}
