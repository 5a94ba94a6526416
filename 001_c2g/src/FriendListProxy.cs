/*
 * Drives the friends tab by keeping one row proxy per friend, keyed by cid and cloned from a
 * template under an alphabetically sorted table, and mirroring FriendMgr.friendList into those
 * rows. Refresh rebuilds the whole list. It reuses existing rows before creating or destroying
 * any, then updates the counters and the receive-all and one-key-send buttons. AddFriendInfo,
 * DelFriendInfo and UpdateFriendInfo change single rows between refreshes. The edit flag is shared
 * by OnEdit, UpdateFriendInfo and Refresh, which resets it. OnInitUI must run first, since the
 * other methods use the controls it looks up.
 */
using UnityEngine;
using System.Collections.Generic;
using core;

public class FriendListProxy : SubWindow
{
	/// <summary>
	/// Rows currently shown, keyed by friend cid. Dictionary.Add throws on a duplicate key, so each
	/// cid may appear only once in the friend list.
	/// </summary>
	Dictionary<long, FriendInfoProxy> friendInfoProxyList = new Dictionary<long,FriendInfoProxy>();
	GameObject friendInfoTemp;

	UILabelEx lblNoFriendTip;
	UILabelEx lblFriendsNum;
	UIButton btnEdit;
    UILabelEx lblGivePhysicalNum;
	UISprite sptGivePhysicalNum;
    UIEventTrigger btnGivePhysicalTip;
	/// <summary>
	/// Whether rows show their delete control. OnEdit toggles it and Refresh clears it.
	/// </summary>
	bool inEdit = false;
    UIButton getAllGiftButton;
    UIButton oneKeySendButton;

    public override void OnInitUI(GameObject _parent, BaseWindow _window)
    {
        base.OnInitUI(_parent, _window);

		getAllGiftButton = _parent.GetChildControl<UIButton>("Btn_ReceiveAll");
        oneKeySendButton = _parent.GetChildControl<UIButton>("Btn_OneKeySend");
		friendInfoTemp = _parent.GetChildControl<Transform>("UIElsSv_FriendsList/Panel/FriendInfoTemp").gameObject;
        lblNoFriendTip = _parent.GetChildControl<UILabelEx>("Lbl_NoFriendTip");
        lblFriendsNum = _parent.GetChildControl<UILabelEx>("Lbl_FriendsNum");
        btnEdit = _parent.GetChildControl<UIButton>("Btn_Edit");
		lblGivePhysicalNum = _parent.GetChildControl<UILabelEx>("Spt_Enargy/Lbl_Num");
		sptGivePhysicalNum = _parent.GetChildControl<UISprite>("Spt_Enargy/Spt_bg");
        // The energy sprite gets an event trigger if it lacks one, so pressing and releasing it
        // can drive the tooltip below.
        btnGivePhysicalTip = sptGivePhysicalNum.AddMissingComponent<UIEventTrigger>();

		rewardTable = _parent.GetChildControl<UITable>("UIElsSv_FriendsList/Panel/UIGrid");
		// Alphabetic sorting orders the rows by their GameObject names.
		rewardTable.sorting = UITable.Sorting.Alphabetic;
		rewardScroll = _parent.GetChildControl<UIScrollView>("UIElsSv_FriendsList/Panel");
		rewardPanel = parent.GetChildControl<UIPanel>("UIElsSv_FriendsList/Panel");

        EventDelegate.Set(btnEdit.onClick, OnEdit);
		EventDelegate.Set(btnGivePhysicalTip.onPress, ShowGivePhysicalTip);
		EventDelegate.Set(btnGivePhysicalTip.onRelease, CloseGivePhysicalTip);
	}

	public override void Refresh ()
    {
        inEdit = false;
		// Rows are copied out and the map emptied so they can be handed out again by position and
		// re-keyed by the new friends' cids. Example: with 3 rows and 5 friends, rows 0 to 2 are
		// reused and 2 are added; with 5 rows and 3 friends, rows 3 and 4 are destroyed after the
		// loop.
		List<FriendInfoProxy> proxys = new List<FriendInfoProxy>(friendInfoProxyList.Values);
		friendInfoProxyList.Clear();
		int i = 0;
		int j = proxys.Count;


        // Starts disabled and is enabled once any friend has recvEnable set, the same test
        // RefreshReceiveAll runs.
        getAllGiftButton.isEnabled = false;
        foreach (var info in Singleton<FriendMgr>.Instance.friendList)
        {
            if (info.recvEnable)
            {
                getAllGiftButton.isEnabled = true;
            }
            if (j > i)
            {
				FriendInfoProxy proxy = proxys[i];
				// Reused rows get false, matching inEdit having just been reset.
				proxy.SetData(info, false);
				friendInfoProxyList.Add(info.cid, proxy);
            }
            else
            {
                AddFriendInfo(info);
            }
            ++i;
        }
		// Destroys the rows left over when the friend list shrank.
		for(int m = i; m < j; m++)
        {
			var proxy = proxys[m];
			proxy.parent.Destroy();
        }

		rewardTable.repositionNow = true;
		int num = Singleton<FriendMgr>.Instance.friendList.Count;
		// The no-friend tip shows only when the list is empty.
		lblNoFriendTip.SetActive(num == 0);
        RefreshFriendNum();
        RefreshGivePhysicalNum();
        RefreshOneKeySend();

		rewardScroll.UpdateScrollbars(true);
	}

	void RefreshFriendNum()
    {
		// Shows the count against a fixed 50. For example, 12 friends gives "12/50".
		lblFriendsNum.text = Singleton<FriendMgr>.Instance.friendList.Count + "/" + 50;
	}

    public void RefreshReceiveAll()
    {
        // Enabled only if at least one friend has recvEnable, so an empty list leaves it disabled.
        getAllGiftButton.isEnabled = false;
        foreach (var info in Singleton<FriendMgr>.Instance.friendList)
        {
            if (info.recvEnable)
            {
                getAllGiftButton.isEnabled = true;
            }
        }
    }

    public void RefreshOneKeySend()
    {
        oneKeySendButton.isEnabled = false;
        foreach (var info in Singleton<FriendMgr>.Instance.friendList)
        {
            if (info.sendEnable)
            {
                oneKeySendButton.isEnabled = true;
            }
        }
    }

    public void RefreshSendToFriend()
    {
        // Collects the cid of every friend with sendEnable and sends them all in one request. If
        // such a friend exists while todayTotalSend has reached the VIP daily give limit, it shows
        // a full message and returns without sending; openVipView picks which message key is used.
        // With no sendable friend the limit is never checked and an empty list is sent.
        var FriendCidList = new List<int>();
        foreach (var info in Singleton<FriendMgr>.Instance.friendList)
        {
            if (info.sendEnable)
            {
                FriendCidList.Add((int)info.cid);
                if (Singleton<FriendMgr>.Instance.todayTotalSend >= Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyGiveGiftTimesLimit)
                {
                    if (PluginSingleton<VersionMgr>.Instance.openVipView)
                    {
                        GameMessage.ShowMessage("GiveFriendFull");
                    }
                    else
                    {
                        GameMessage.ShowMessage("GiveFriendFull1");
                    }

                    return;
                }
            }
        }
        Singleton<FriendMgr>.Instance.Send_GiveFriendshipTo(FriendCidList);
    }

    public void RefreshGivePhysicalNum()
    {
        int cur = Singleton<FriendMgr>.Instance.todayActivity;
		int max = Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyReceiveActivityLimit;
        // Shows the amount received today against the VIP daily limit, e.g. cur 3 and max 20 give
        // "3/20".
        lblGivePhysicalNum.text = cur + "/" + max;
    }

	public void AddFriendInfo(core.FriendInfo.data info)
    {
		// Clones the template under the table; the clone is activated explicitly after setup.
		GameObject proxyParent = NGUITools.AddChild(rewardTable.gameObject, friendInfoTemp);
		FriendInfoProxy proxy = new FriendInfoProxy();
		proxy.InitGroup(proxyParent);
		proxy.parent.SetActive(true);
		proxy.SetData(info, false);

		rewardTable.repositionNow = true;
		friendInfoProxyList.Add(info.cid, proxy);
	}

	public void DelFriendInfo(int _cid)
    {
        // An unknown cid only logs an error, but the count label is refreshed either way.
        if(friendInfoProxyList.ContainsKey(_cid))
        {
			var proxy = friendInfoProxyList[_cid];
			proxy.parent.Destroy();
			friendInfoProxyList.Remove(_cid);

			rewardTable.repositionNow = true;
        }
        else
        {
            Debug.LogError("无效的好友名：" + _cid);
        }

        RefreshFriendNum();
	}

	public void UpdateFriendInfo(core.FriendInfo.data info)
    {
		if(friendInfoProxyList.ContainsKey((int)info.cid))
        {
			var  proxy = friendInfoProxyList[info.cid];
			// Passes the current edit flag so the updated row's delete control matches the other
			// rows.
			proxy.SetData(info, inEdit);
        }
        else
        {
            Debug.LogError("无效的好友名：" + info.name);
        }
	}

	void OnEdit()
    {
		// Toggles delete mode for every existing row at once. Rows added later through
		// AddFriendInfo get false.
		inEdit = !inEdit;
		foreach(var proxy in friendInfoProxyList.Values)
        {
			proxy.ShowDel(inEdit);
		}
	}

	void ShowGivePhysicalTip()
    {
		// Builds three tooltip lines: current against maximum activity, activity received today
		// against its VIP limit, and gifts sent today against the VIP give limit. Each current
		// value is tinted by GetLabelColor.
		string[] text = new string[3];

		int cur = Singleton<PlayerInforMgr>.Instance.playerInfo.activity;
		int max = Singleton<PlayerInforMgr>.Instance.GetMaxActivity();
		text[0] = string.Format(GameMessage.GetLang("Current") + GetLabelColor(cur, max) + "{0}[-]/{1}", cur, max);

		cur = Singleton<FriendMgr>.Instance.todayActivity;
		max = Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyReceiveActivityLimit;
		text[1] = string.Format(GameMessage.GetLang("Today") + GetLabelColor(cur, max) + "{0}[-]/{1}", cur, max);

		cur = Singleton<FriendMgr>.Instance.todayTotalSend;
		max = Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyGiveGiftTimesLimit;
		text[2] = string.Format(GameMessage.GetLang("HadPresendFriend") + GetLabelColor(cur, max) + "{0}[-]/{1}", cur, max);

		Singleton<FontToolTips>.Instance.ShowTips(sptGivePhysicalNum.gameObject, UIWidget.Pivot.Bottom, text);
	}

	void CloseGivePhysicalTip()
    {
		// On release, calls ShowTips with no target and no lines.
		Singleton<FontToolTips>.Instance.ShowTips(null, UIWidget.Pivot.Bottom, new string[0]);
	}

	/// <summary>
	/// Returns NGUI's red colour tag only when cur equals max exactly, and callers close it with
	/// "[-]". Example: 5 and 5 gives "[FF0000]5[-]/5", while 6 and 5 gives a plain "6/5".
	/// </summary>
	public string GetLabelColor(int cur, int max)
    {
		if(cur == max)
			return "[FF0000]";
		else
			return string.Empty;
	}

	public void Hide()
    {
		// Deactivates the tab's root object and leaves the rows and data as they are.
		this.parent.SetActive(false);
	}
}
