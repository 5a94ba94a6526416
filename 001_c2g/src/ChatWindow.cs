using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The chat window: a tab per chat type (world, guild, private, system), the last lines of the
/// tab on show, and a line to write in. Private chat goes to the name in the target field.
/// </summary>
public class ChatWindow : BaseWindowWrapper<ChatWindow>
{
	private const string CLOSE_WALLPAPER_KEY = "CloseWallPaper";

	/// <summary>
	/// A tab and the label its lines show in.
	/// </summary>
	public class ChatChannel
	{
		public UIToggle toggle;

		public UILabelEx chatGroup;
	}

	public Dictionary<core.ProtoEnum.ChatType, ChatChannel> chatChannels = new Dictionary<core.ProtoEnum.ChatType, ChatChannel>();

	public core.ProtoEnum.ChatType chatType = core.ProtoEnum.ChatType.CHATTYPE_WORLD;

	/// <summary>
	/// The world channel on show (a RefWorldChannel ID).
	/// </summary>
	public int channelID = 1;

	/// <summary>
	/// Keeps chat lines off the scrolling wallpaper.
	/// </summary>
	public UIToggle closeWallPaper;

	private UIInput inputContent;

	private UIInput inputTarget;

	private string privateTarget;

	private UIButton btnSend;

	private UIButton btnClose;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		AddChannel(core.ProtoEnum.ChatType.CHATTYPE_WORLD, "World");
		AddChannel(core.ProtoEnum.ChatType.CHATTYPE_GUILD, "Guild");
		AddChannel(core.ProtoEnum.ChatType.CHATTYPE_COMPANY, "Private");
		AddChannel(core.ProtoEnum.ChatType.CHATTYPE_SYSTEM, "System");
		inputContent = uiPrefab.GetChildControl<UIInput>("Input_Content");
		inputTarget = uiPrefab.GetChildControl<UIInput>("Input_Target");
		btnSend = uiPrefab.GetChildControl<UIButton>("Btn_Send");
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		closeWallPaper = uiPrefab.GetChildControl<UIToggle>("Tge_CloseWallPaper");
		EventDelegate.Set(btnSend.onClick, OnClickSend);
		EventDelegate.Set(btnClose.onClick, OnReturn);
		EventDelegate.Set(closeWallPaper.onChange, delegate
		{
			LocalSave.SetBool(CLOSE_WALLPAPER_KEY, closeWallPaper.value);
		});
		SetWallPaperValue();
	}

	private void AddChannel(core.ProtoEnum.ChatType _type, string _name)
	{
		ChatChannel chatChannel = new ChatChannel();
		chatChannel.toggle = uiPrefab.GetChildControl<UIToggle>("Tge_" + _name);
		chatChannel.chatGroup = uiPrefab.GetChildControl<UILabelEx>("Tge_" + _name + "/Lbl_Chat");
		EventDelegate.Set(chatChannel.toggle.onChange, delegate
		{
			if (chatChannel.toggle.value)
			{
				SwitchChatType(_type);
			}
		});
		chatChannels[_type] = chatChannel;
	}

	/// <summary>
	/// Sets the wallpaper switch as the player left it.
	/// </summary>
	public void SetWallPaperValue()
	{
		closeWallPaper.value = LocalSave.GetBool(CLOSE_WALLPAPER_KEY);
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		Singleton<ChatMgr>.Instance.OnAddChatContent += OnAddChatContent;
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		if (privateTarget != null)
		{
			inputTarget.value = privateTarget;
			privateTarget = null;
		}
		Singleton<ChatMgr>.Instance.Send_ChatInfo();
		SwitchChatType(chatType);
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		Singleton<ChatMgr>.Instance.OnAddChatContent -= OnAddChatContent;
	}

	/// <summary>
	/// Shows a tab: its lines, and its unread count cleared; asks for the tab's lines said so far.
	/// </summary>
	public void SwitchChatType(core.ProtoEnum.ChatType _type)
	{
		chatType = _type;
		if (!hasOpen)
		{
			return;
		}
		chatChannels[_type].toggle.value = true;
		Singleton<ChatMgr>.Instance.DelTag(_type);
		RefreshChatList();
		Singleton<ChatMgr>.Instance.Send_ChatRecord(_type);
	}

	/// <summary>
	/// Sets the private tab and the name to write to for the window's next opening, which the
	/// caller does.
	/// </summary>
	public void SwitchToPrivateChat(string _name)
	{
		chatType = core.ProtoEnum.ChatType.CHATTYPE_COMPANY;
		privateTarget = _name;
	}

	private void OnAddChatContent(ChatInfo _chatInfo)
	{
		if (_chatInfo.chatType == chatType)
		{
			RefreshChatList();
		}
	}

	private void RefreshChatList()
	{
		List<string> lines = new List<string>();
		foreach (ChatInfo item in Singleton<ChatMgr>.Instance.GetChatInfoList(chatType, channelID))
		{
			lines.Add(item.isPlayer ? (item.data.senderName + ": " + item.data.message) : item.data.message);
		}
		chatChannels[chatType].chatGroup.text = string.Join("\n", lines.ToArray());
	}

	/// <summary>
	/// An empty line is not sent, nor a private line without a name; the system tab takes none.
	/// </summary>
	private void OnClickSend()
	{
		string content = inputContent.value.Trim();
		if (string.IsNullOrEmpty(content) || chatType == core.ProtoEnum.ChatType.CHATTYPE_SYSTEM)
		{
			return;
		}
		string target = string.Empty;
		if (chatType == core.ProtoEnum.ChatType.CHATTYPE_COMPANY)
		{
			target = inputTarget.value.Trim();
			if (string.IsNullOrEmpty(target))
			{
				GameMessage.ShowMessage("ChatNoTarget");
				return;
			}
		}
		Singleton<ChatMgr>.Instance.Send_Chat(chatType, content, 0L, target, channelID);
		inputContent.value = string.Empty;
	}
}
