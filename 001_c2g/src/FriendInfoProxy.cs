/*
 * Drives one friend row: SetData fills icon, level, name and last-login text, enables or hides the
 * give, receive and delete controls from the entry's flags, and names the row with an ordering
 * key. The handlers check FriendMgr's daily counts against the player's VIP limits before sending
 * give or receive requests, open chat or the team view, and send a delete only after a confirm
 * prompt. InitGroup must run before SetData, because it binds the widgets and records the
 * background width that ShowDel restores.
 */
using System;
using UnityEngine;
using core;


public class FriendInfoProxy : UIGroup
{
    string friendName;          // 好友名字
    int cid;                    // 好友cid

    int sptBgWidth;

    UISprite sptHeadIcon;       // 好友头像
    UISprite sptBg;             // 背景
    UIButton btnGet;            // 领取体力按钮
    UIButton btnChat;           // 聊天按钮
    UIButton btnCheck;          // 查看按钮
    UIButton btnGive;           // 赠送按钮
    UILabel  leftTimeLabel;     // 倒计时
    UIButton btnDelete;         // 删除按钮
    UILabelEx lblInfo;          // 好友信息：组队等级
    UILabelEx lblLogin;         // 好友信息：最后登陆时间

    core.FriendInfo.data info;

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="_parent"></param>
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptHeadIcon = _parent.GetChildControl<UISprite>("Spt_LederHead");
        sptBg = _parent.GetChildControl<UISprite>("Spt_Bg");
        btnGet = _parent.GetChildControl<UIButton>("Btn_Get");
        btnChat = _parent.GetChildControl<UIButton>("Btn_Chat");
        btnCheck = _parent.GetChildControl<UIButton>("Btn_Check");
        btnGive = _parent.GetChildControl<UIButton>("Btn_Give");
        leftTimeLabel = _parent.GetChildControl<UILabel>("Btn_Give/Lbl_Time");
        btnDelete = _parent.GetChildControl<UIButton>("Btn_Delete");
        lblInfo = _parent.GetChildControl<UILabelEx>("Lbl_info");
        lblLogin = _parent.GetChildControl<UILabelEx>("Lbl_Login");

        // Captured once, so ShowDel switches between full and reduced width without shrinking
        // cumulatively.
        sptBgWidth = sptBg.width;

        EventDelegate.Set(btnGet.onClick, OnGet);
        EventDelegate.Set(btnChat.onClick, OnChat);
        EventDelegate.Set(btnCheck.onClick, OnCheck);
        EventDelegate.Set(btnGive.onClick, OnGive);
        EventDelegate.Set(btnDelete.onClick, OnDelete);

        // The receive button starts hidden; SetData shows it only when the entry's recvEnable is
        // set.
        NGUITools.SetActive(btnGet.gameObject, false);
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="_info">好友数据</param>
    public void SetData(core.FriendInfo.data _info, bool _showDel = false)
    {
        info = _info;
        RefIcon.SetSprite(sptHeadIcon, _info.icon);

        lblInfo.text = string.Format("Lv.{0} {1}", _info.teamLevel, _info.name);
        lblLogin.text = string.Format(GameMessage.GetLang("LastLoginTime"), TimeUtil.TimeStampToMaxDesc(_info.addTime, PluginSingleton<VersionMgr>.Instance.Now));

        friendName = _info.name;
        cid = (int)_info.cid;

        bool _sendEnable = _info.sendEnable;
        btnGive.isEnabled = _sendEnable;

        NGUITools.SetActive(leftTimeLabel.gameObject, !_sendEnable);

        if (!_sendEnable)
        {
            // The refresh point is an offset in seconds from midnight, compared with the current
            // time of day. E.g. with the offset at 05:00 and the clock at 10:00, the point has
            // passed, so the countdown targets 05:00 tomorrow, 19 hours away; at 03:00 it targets
            // 05:00 today, 2 hours away.
            int refreshTime = _info.refreshTimeOffset;
            int leftSec = 0; // 剩余时间
            int nowSec = TimeUtil.ToUTC(DateTime.Now);
            if (DateTime.Now.TimeOfDay.TotalSeconds > refreshTime)
            {
                int tomorrowSec = TimeUtil.ToUTC(DateTime.Today.AddDays(1));
                leftSec = tomorrowSec - nowSec + refreshTime;
            }
            else
            {
                leftSec = TimeUtil.ToUTC(DateTime.Today) - nowSec + refreshTime;
            }
            leftTimeLabel.text = TimeUtil.SecondsToTime_HourMin(leftSec);
        }

        // These flags also feed the row name key below. E.g. addTime 1600000000, with receiving
        // available and giving already used, gives 8400000000, and each flag in its other state
        // adds 10000000000.
        bool _recvEnable = _info.recvEnable;

        NGUITools.SetActive(btnGet.gameObject, _recvEnable);

        // 根据最后登陆时间排序
        parent.name = (10000000000L - _info.addTime + ((_recvEnable) ? 0 : 10000000000L) + (!_sendEnable ? 0 : 10000000000L)).ToString();
        ShowDel(_showDel);
    }

    public void ShowDel(bool isShow)
    {
        btnDelete.gameObject.SetActive(isShow);
        if(isShow)
        {
            // With delete shown, the background narrows by the head icon's width; the width
            // recorded in InitGroup is the base in both cases.
            sptBg.width = sptBgWidth - sptHeadIcon.width;
        }
        else
        {
            sptBg.width = sptBgWidth;
        }
    }

    /// <summary>
    /// 领取
    /// </summary>
    void OnGet()
    {
        int dailyReceiveActivityLimit = Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyReceiveActivityLimit;
        // Blocks only when today's received count equals the VIP daily limit, and shows a tip
        // instead of sending.
        if (FriendMgr.Instance.todayActivity == dailyReceiveActivityLimit)
        {
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.green, GameMessage.GetLang("TodayPhysicalUpLimit"));
            return;
        }
        FriendMgr.Instance.Send_ReceiveActivity(cid);
    }

    /// <summary>
    /// 聊天
    /// </summary>
    void OnChat()
    {
        // Switches the chat window to a private conversation with this friend's name before
        // opening it.
        BaseWindowWrapper<ChatWindow>.instance.SwitchToPrivateChat(friendName);
        DefaultOpen.OpenChatWindow();
    }

    /// <summary>
    /// 查看
    /// </summary>
	void OnCheck()
	{
		BaseWindowWrapper<CheckOtherTeamWindow>.instance.OpenWnd(new InteractiveObj(info));
	}
	
    /// <summary>
    /// 赠送
    /// </summary>
    void OnGive()
    {
        System.Collections.Generic.List<int> cids = new System.Collections.Generic.List<int>();
        cids.Add(cid);
        // Giving is refused once today's sends reach the VIP daily limit; which message appears
        // depends on VersionMgr.openVipView.
        if(FriendMgr.Instance.todayTotalSend >= Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyGiveGiftTimesLimit)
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
        FriendMgr.Instance.Send_GiveFriendshipTo(cids);
    }

    /// <summary>
    /// 删除
    /// </summary>
    void OnDelete()
    {
        string text = string.Format(GameMessage.GetLang("IsConfirmDelete"), friendName);
        // The delete request is sent only from the confirm callback; the cancel callback does
        // nothing.
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(text, () =>{ FriendMgr.Instance.Send_DelFriend(cid); }, () =>{});
    }
}
