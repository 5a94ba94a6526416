/*
 * Runs a scrolling announcement banner and a chat ticker fed by three string queues: system
 * announcements, main-window announcements and chat lines. AddInfo and AddChatInfo add entries and
 * open the window. Update is the pump that shows the next entry, hides idle parts, or closes the
 * window when nothing remains. Announcements scroll across the notice panel and call OnFinish when
 * their tween ends, while chat lines stay for three second-ticks before OnFinish. OnFinish clears
 * both labels and calls Update again, so entries play one after another, and isInMainWnd decides
 * whether the main-window and chat queues are served at all.
 */
using System.Collections.Generic;
using UnityEngine;
using core.ProtoEnum;

public class WallpaperInfoWindow : BaseWindowWrapper<WallpaperInfoWindow>
{
	private UIPanel lblNotice;

	private UILabelEx _Lbl_Info;

	private UIWidget infoWidget;

	private UILabelEx lblChatInfo;

	private UISprite bg;

	private TweenPosition tweenPos;

	private TweenAlpha tweenAlpha;

	private bool isInMainWnd;

	/// <summary>
	/// Common announcements, shown only while isInMainWnd is true.
	/// </summary>
	private List<string> toMainWndShow = new List<string>();

	/// <summary>
	/// System announcements, shown in any window and ahead of the other queues.
	/// </summary>
	private List<string> toShow = new List<string>();

	private List<string> toChatInfo = new List<string>();

	/// <summary>
	/// Mirror of the label's starting x, used as the scroll end point before the label width is
	/// subtracted.
	/// </summary>
	private float setX;

	private bool commonAnounceIsShowing;

	private bool chatInfoIsShowing;

	private TweenPosition tweenPos2;

	private string vipLv = string.Empty;

	private string name = string.Empty;

	private string content = string.Empty;

	private string chatMsg = string.Empty;

	private string roleName = string.Empty;

	/// <summary>
	/// Second ticks counted since the current chat line appeared.
	/// </summary>
	private int secCount;

	protected override void OnInitUIControlLogic()
	{
		lblNotice = this.uiPrefab.GetChildControl<UIPanel>("Spt_Notice");
		_Lbl_Info = this.uiPrefab.GetChildControl<UILabelEx>("Spt_Notice/Lbl_Info");
		tweenPos = _Lbl_Info.GetComponent<TweenPosition>();
		infoWidget = _Lbl_Info.GetComponent<UIWidget>();
		setX = 0f - _Lbl_Info.gameObject.transform.localPosition.x;
		lblChatInfo = this.uiPrefab.GetChildControl<UILabelEx>("Lbl_ChatInfo");
		tweenPos2 = lblChatInfo.GetComponent<TweenPosition>();
		bg = this.uiPrefab.GetChildControl<UISprite>("Spt_Bg");
		tweenAlpha = this.uiPrefab.GetChildControl<UISprite>("Spt_Bg").GetComponent<TweenAlpha>();
		subUIPanels.Add(lblNotice);
		roleName = Singleton<PlayerInforMgr>.Instance.playerInfo.name;
	}

	protected override void OnInitCfg()
	{
		base.OnInitCfg();
		recordOpen = false;
		recordClose = false;
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		lblNotice.gameObject.SetActive(false);
		bg.gameObject.SetActive(false);
		lblChatInfo.gameObject.SetActive(false);
		_Lbl_Info.text = string.Empty;
		lblChatInfo.text = string.Empty;
		Update();
		EventDelegate.Add(tweenPos.onFinished, OnFinish);
	}

	protected override void OnClose()
	{
		base.OnClose();
		tweenAlpha.ResetToBeginning();
		tweenPos.ResetToBeginning();
		tweenPos2.ResetToBeginning();
		EventDelegate.Remove(tweenPos.onFinished, OnFinish);
	}

	private void UpdateBySecond(object[] _objs)
	{
		secCount++;
		// After three ticks the timer is dropped and the line ends as if its tween had finished.
		if (secCount == 3)
		{
			OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, UpdateBySecond);
			OnFinish();
		}
	}

	private void OnFinish()
	{
		_Lbl_Info.text = string.Empty;
		lblChatInfo.text = string.Empty;
		commonAnounceIsShowing = false;
		chatInfoIsShowing = false;
		// Both tweens rewind together, so finishing either channel resets both.
		tweenPos.ResetToBeginning();
		tweenPos2.ResetToBeginning();
		// With the labels just cleared, the panel and background hide once both announcement
		// queues are empty.
		if (toShow.Count == 0 && toMainWndShow.Count == 0 && string.IsNullOrEmpty(_Lbl_Info.text))
		{
			lblNotice.gameObject.SetActive(false);
			bg.gameObject.SetActive(false);
			tweenAlpha.ResetToBeginning();
		}
		Update();
	}

	public void Update()
	{
		if (!hasOpen)
		{
			return;
		}
		string text = null;
		if (!isInMainWnd)
		{
			// Outside the main window only the system queue counts; other entries stay queued for
			// later.
			if (toShow.Count == 0 && string.IsNullOrEmpty(_Lbl_Info.text))
			{
				DoClose();
				return;
			}
			if (!lblNotice.gameObject.activeSelf && !bg.gameObject.activeSelf)
			{
				lblNotice.gameObject.SetActive(true);
				bg.gameObject.SetActive(true);
				tweenAlpha.PlayForward();
			}
			if (toShow.Count > 0 && string.IsNullOrEmpty(_Lbl_Info.text))
			{
				text = toShow[0];
				toShow.RemoveAt(0);
				ShowInfo(text, MsgFromTo.SystemAnounce);
			}
		}
		else
		{
			if (toShow.Count == 0 && toMainWndShow.Count == 0 && string.IsNullOrEmpty(_Lbl_Info.text) && toChatInfo.Count == 0 && string.IsNullOrEmpty(lblChatInfo.text))
			{
				DoClose();
				return;
			}
			if (!lblNotice.gameObject.activeSelf && !bg.gameObject.activeSelf)
			{
				lblNotice.gameObject.SetActive(true);
				bg.gameObject.SetActive(true);
				tweenAlpha.PlayForward();
				lblChatInfo.gameObject.SetActive(false);
			}
			// When only chat is left, the notice strip and background are hidden and the chat
			// label is shown instead.
			if (toShow.Count == 0 && toMainWndShow.Count == 0 && string.IsNullOrEmpty(_Lbl_Info.text) && toChatInfo.Count > 0 && string.IsNullOrEmpty(lblChatInfo.text))
			{
				lblChatInfo.gameObject.SetActive(true);
				lblNotice.gameObject.SetActive(false);
				bg.gameObject.SetActive(false);
				tweenAlpha.ResetToBeginning();
			}
			// Priority order is system announcements, then main-window announcements, then chat
			// lines, each only when its label is free.
			if (toShow.Count > 0 && string.IsNullOrEmpty(_Lbl_Info.text))
			{
				text = toShow[0];
				toShow.RemoveAt(0);
				ShowInfo(text, MsgFromTo.SystemAnounce);
			}
			else if (toMainWndShow.Count > 0 && string.IsNullOrEmpty(_Lbl_Info.text))
			{
				text = toMainWndShow[0];
				toMainWndShow.RemoveAt(0);
				commonAnounceIsShowing = true;
				ShowInfo(text, MsgFromTo.CommonAnounce);
			}
			else if (toChatInfo.Count > 0 && string.IsNullOrEmpty(lblChatInfo.text))
			{
				text = toChatInfo[0];
				toChatInfo.RemoveAt(0);
				BaseWindowWrapper<ChatWindow>.instance.SetWallPaperValue();
				// When that setting is on, the line is popped and dropped without being shown.
				if (PluginSingleton<VersionMgr>.Instance.jpCloseWallPaperInfo && BaseWindowWrapper<ChatWindow>.instance.closeWallPaper.value)
				{
					return;
				}
				chatInfoIsShowing = true;
				ShowInfo(text, MsgFromTo.WorldTalk);
			}
		}
	}

	private void ShowInfo(string _info, MsgFromTo _MsgFromTo)
	{
		if (_MsgFromTo == MsgFromTo.SystemAnounce || _MsgFromTo == MsgFromTo.CommonAnounce)
		{
			_Lbl_Info.text = _info;
			// Scrolls until the whole label has passed setX, at 85 units per second. For example,
			// setX -400, width 600 and from.x 400 give to.x -1000, a distance of 1400, and about
			// 16.5 s.
			tweenPos.to.x = setX - infoWidget.width;
			float num = tweenPos.from.x - tweenPos.to.x;
			tweenPos.duration = num / 85f;
			tweenPos.PlayForward();
		}
		else if (_MsgFromTo == MsgFromTo.WorldTalk)
		{
			lblChatInfo.text = _info;
			tweenPos2.PlayForward();
			secCount = 0;
			// Chat lines end through UpdateBySecond rather than through a tween callback.
			OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, UpdateBySecond);
		}
	}

	public void AddInfo(string _info, UniverseMessageFormat _universeMessage)
	{
		if (string.IsNullOrEmpty(_info))
		{
			return;
		}
		if (_universeMessage == UniverseMessageFormat.SystemAnounce)
		{
			toShow.Add(_info);
			if (!hasOpen)
			{
				DoOpen();
			}
		}
		else if (_universeMessage == UniverseMessageFormat.CommonAnounce)
		{
			toMainWndShow.Add(_info);
			// Common announcements open the window only in the main window; otherwise they wait in
			// the queue.
			if (!hasOpen && isInMainWnd)
			{
				DoOpen();
			}
		}
	}

	public int OnGetToShowCount()
	{
		// Counts only the main-window and chat queues, not system announcements.
		return toMainWndShow.Count + toChatInfo.Count;
	}

	public void OnSetSwitch(bool _isInMainWnd)
	{
		isInMainWnd = _isInMainWnd;
	}

	public void OnClearList()
	{
		toMainWndShow.Clear();
		toChatInfo.Clear();
		// The system queue is left intact; a main-window or chat entry on screen is ended at once,
		// and for chat the second timer is dropped first.
		if (commonAnounceIsShowing || chatInfoIsShowing)
		{
			if (chatInfoIsShowing)
			{
				OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, UpdateBySecond);
			}
			OnFinish();
		}
	}

	public void AddChatInfo(string _content, string _name, int _vipLv, ChatType _type)
	{
		if (_vipLv == 0)
		{
			vipLv = string.Empty;
		}
		else
		{
			// NGUI markup: [b] makes text bold, a hex code sets the colour, and [-] ends the
			// colour.
			vipLv = $"[b]{GetVIPTextColor(_vipLv)}【VIP】[-]";
		}
		if (_type == ChatType.CHATTYPE_WORLD)
		{
			name = $"[b][ffde00]{_name}[-]";
		}
		else if (string.Compare(roleName, _name, ignoreCase: false) == 0)
		{
			name = string.Format(GameMessage.GetLang("WallWndSenderName2"), Singleton<ChatMgr>.Instance.privateChatObj);
			Singleton<ChatMgr>.Instance.privateChatObj = null;
		}
		else
		{
			name = string.Format(GameMessage.GetLang("WallWndSenderName"), _name);
		}
		content = $"[b]{_content}";
		chatMsg = vipLv + name + ": " + content;
		toChatInfo.Add(chatMsg);
		if (!hasOpen)
		{
			DoOpen();
		}
	}

	/// <summary>
	/// Levels 1–2, 3–4 and 6–8 get their own colours and level 0 gets one too; any other level
	/// falls to the last.
	/// </summary>
	private string GetVIPTextColor(int _vipLv)
	{
		if (_vipLv == 0)
		{
			return "[e0cdb5]";
		}
		if (_vipLv >= 1 && _vipLv <= 2)
		{
			return "[84ff4e]";
		}
		if (_vipLv >= 3 && _vipLv <= 4)
		{
			return "[57faff]";
		}
		if (_vipLv >= 6 && _vipLv <= 8)
		{
			return "[ff6cf6]";
		}
		return "[ffdd6f]";
	}
}
