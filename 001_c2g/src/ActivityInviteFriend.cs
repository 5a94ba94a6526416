/*
 * Shows the invite-friend activity: progress counts come from ActivityMgr's invite info and are
 * refreshed when the window's request is answered and on each Refresh. Each share button opens an
 * external link or a mail draft with a localized invite text filled with the player id, server id
 * and server name. The reply handler is registered before the request is sent in OnPreOpen and
 * removed in OnPreClose.
 */
using UnityEngine;
using core;

public class ActivityInviteFriend : ActivitySubWindow
{
    private UIButton btnGetReward;
    private UILabelEx lblCallFriendNum;
    private UILabelEx lblCallFriendLevelNum;
    private UILabelEx lblCallFriendLevel;
    private UIButton btnMsn;
    private UIButton btnLine;
    private UIButton btnTwtter;
    private UIButton btnFacebook;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
        btnGetReward = uiPrefab.GetChildControl<UIButton>("Btn_GetReward");
        lblCallFriendNum = uiPrefab.GetChildControl<UILabelEx>("Lbl_CallFriendNum");
        lblCallFriendLevelNum = uiPrefab.GetChildControl<UILabelEx>("Lbl_CallFriendLevelNum");
        lblCallFriendLevel = uiPrefab.GetChildControl<UILabelEx>("Container_Bg/Lbl_T4");
        btnMsn = uiPrefab.GetChildControl<UIButton>("Btn_Msn");
        btnLine = uiPrefab.GetChildControl<UIButton>("Btn_Line");
        btnTwtter = uiPrefab.GetChildControl<UIButton>("Btn_Twtter");
        btnFacebook = uiPrefab.GetChildControl<UIButton>("Btn_FaceBook");
        // EventDelegate.Set replaces any earlier handler, so running this setup again does not
        // stack click callbacks.
        EventDelegate.Set(btnGetReward.onClick, OnGetRewardClick);
        EventDelegate.Set(btnMsn.onClick, OnMsnClick);
        EventDelegate.Set(btnLine.onClick, OnLineClick);
        EventDelegate.Set(btnTwtter.onClick, OnTwtterClick);
        EventDelegate.Set(btnFacebook.onClick, OnFaceBookClick);
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(packetType, 0xd5, S0cd5_InviteActivity);
        PluginSingleton<ActivityMgr>.Instance.C0cd5_InviteActivity();
	}
	protected override void OnPreClose()
	{
		base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(packetType, 0xd5, S0cd5_InviteActivity);
	}

    protected override void Refresh()
    {
        base.Refresh();
        RefreshInfo();
    }

    /// <summary>
    /// 收到返回
    /// </summary>
    private void S0cd5_InviteActivity(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshInfo();
    }

	/// <summary>
    /// 刷新邀请界面数据
	/// </summary>
    private void RefreshInfo()
    {
        // Each progress label reads current/limit, so 3 invites out of 10 shows "3/10"; the level
        // label fills limitLv into its localized template.
        core.InviteActivity.info inviteInfo = PluginSingleton<ActivityMgr>.Instance.invitePanelInfo;
        lblCallFriendLevel.text = GameMessage.GetLang("ReachLevelNum", inviteInfo.limitLv);
        lblCallFriendNum.text = inviteInfo.inviteCount + "/" + inviteInfo.inviteLimit;
        lblCallFriendLevelNum.text = inviteInfo.conCount + "/" + inviteInfo.conLimit;
    }

    /// <summary>
    /// 领取奖励界面
    /// </summary>
    private void OnGetRewardClick()
    {
        BaseWindowWrapper<InviteFriendRewardWindow>.Open();
    }

    /// <summary>
    /// 邮箱点击
    /// </summary>
    private void OnMsnClick()
    {
        // The mail body uses the same invite text as the share links, built by GetNeedPushContent.
        sendMail( GetNeedPushContent(), GameMessage.GetLang("NewInviteFriendsMsnTitle") );
    }

    /// <summary>
    /// line点击
    /// </summary>
    private void OnLineClick()
    {
        // The share URL is a localized prefix followed by the invite text, URL-escaped so the
        // filled-in player and server values can be appended as query text; the next two handlers
        // differ only in which prefix key they read.
        string lineUrl = GameMessage.GetLang("JP_CALLFRIEND_LINEURL");
        string textShow=GameMessage.GetLang("InviteFriends_New");
        Application.OpenURL(lineUrl + WWW.EscapeURL(string.Format(textShow, Singleton<PlayerInforMgr>.Instance.playerInfo.id, Singleton<LoginMgr>.Instance.serverID, Singleton<LoginMgr>.Instance.GetServerName(Singleton<LoginMgr>.Instance.serverID))));
    }

    /// <summary>
    /// 推特点击
    /// </summary>
    private void OnTwtterClick()
    {
        string twitterUrl = GameMessage.GetLang("JP_CALLFRIEND_TWITTERURL");
        string textShow = GameMessage.GetLang("InviteFriends_New");
        Application.OpenURL(twitterUrl + WWW.EscapeURL(string.Format(textShow, Singleton<PlayerInforMgr>.Instance.playerInfo.id, Singleton<LoginMgr>.Instance.serverID, Singleton<LoginMgr>.Instance.GetServerName(Singleton<LoginMgr>.Instance.serverID))));
    }

    /// <summary>
    /// faceBook点击
    /// </summary>
    private void OnFaceBookClick()
    {
        string faceBookUrl = GameMessage.GetLang("JP_CALLFRIEND_FACEBOOKURL");
        string textShow = GameMessage.GetLang("InviteFriends_New");
        Application.OpenURL(faceBookUrl + WWW.EscapeURL(string.Format(textShow, Singleton<PlayerInforMgr>.Instance.playerInfo.id, Singleton<LoginMgr>.Instance.serverID, Singleton<LoginMgr>.Instance.GetServerName(Singleton<LoginMgr>.Instance.serverID))));
    }

    private string GetNeedPushContent()
    {
        // The localized template is filled with player id, server id and server name in that
        // order, the same argument order the share handlers use.
        return (GameMessage.GetLang("InviteFriends_New", Singleton<PlayerInforMgr>.Instance.playerInfo.id, Singleton<LoginMgr>.Instance.serverID, Singleton<LoginMgr>.Instance.GetServerName(Singleton<LoginMgr>.Instance.serverID)));
    }

    /// <summary>
    /// Builds a mailto link with no recipient. Title and content are percent-escaped with
    /// Uri.EscapeDataString so spaces and symbols survive in the query; "a b", for example, becomes
    /// "a%20b".
    /// </summary>
    public void sendMail(string content , string title) 
    {
        string address= string.Empty;
        string subject = GameMessage.GetLang("JPQA_SUBJECT");
        string body = content;
        body = System.Uri.EscapeDataString(content);
        subject = System.Uri.EscapeDataString(title);
        Application.OpenURL("mailto:" + address + "?subject=" + subject + "&body=" + body);

    }
}
