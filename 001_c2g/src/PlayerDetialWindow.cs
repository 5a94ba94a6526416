/*
 * Shows the player profile: portrait, VIP level, name, team level, experience, team power and id.
 * It also offers buttons for portrait and name changes, logout, account move-out, help, notices,
 * settings, exchange codes and support contact. VersionMgr flags read in OnInitUIControlLogic and
 * OnPreOpen decide which buttons are looked up, shown or wired. While the window is open, it
 * listens to PlayerInforMgr icon and name events and to two server replies, and OnPreClose removes
 * each of these. The move-out flow stores its reply in moveData, which the prompt callbacks read
 * later.
 */
using UnityEngine;
using System.Collections.Generic;
using c2g;
using CrystalNetClient;
using core;
using core.ProtoEnum;
using System;

public class PlayerDetialWindow : BaseWindowWrapper<PlayerDetialWindow>
{

    UISprite sptPortrait;
    UILabelEx lblName;
    UILabelEx lblTeamlv;
    UIProgressBarEx teamXp;
    UILabelEx lblExpPercent;
    UILabelEx lblTeamPower;
    UILabelEx lblLevellCap;
    UILabelEx lblPlayerID;
    UIButton btnChangedPortrait;
    UIButton btnChangedName;
    UIButton btnLogOut;
    UIButton btnAccountOut;
    UIButton btnHelpSys;
    UIButton btnNotice;
    UIButton btnSetting;
    UIButton btnExchangedCode;
    UIButton btnReport;
    VIPGroup vipGroup = new VIPGroup();
    SettingGroup setting = new SettingGroup();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        sptPortrait = uiPrefab.GetChildControl<UISprite>("HeadPicture");
        vipGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Spt_Vip").gameObject);
        UIButton btnClosePanle = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        lblName = uiPrefab.GetChildControl<UILabelEx>("Lbl_PlayerName");
        lblTeamlv = uiPrefab.GetChildControl<UILabelEx>("DetialContent/Lbl_TeamLevelValue");
        teamXp = uiPrefab.GetChildControl<UIProgressBarEx>("DetialContent/UIPrg_NewName");
        lblExpPercent = uiPrefab.GetChildControl<UILabelEx>("DetialContent/UIPrg_NewName/Lbl_Content");
        lblTeamPower = uiPrefab.GetChildControl<UILabelEx>("DetialContent/Lbl_TeamBattleValue");
        lblLevellCap = uiPrefab.GetChildControl<UILabelEx>("DetialContent/Lbl_HeroMaxLevelValue");
        lblPlayerID = uiPrefab.GetChildControl<UILabelEx>("DetialContent/Lbl_PlayerIDValue");
        btnChangedPortrait = uiPrefab.GetChildControl<UIButton>("Btn_ChangeHeadPic");
        btnChangedName = uiPrefab.GetChildControl<UIButton>("Btn_ChangeName");
        btnLogOut = uiPrefab.GetChildControl<UIButton>("Btn_Logout");
        // Both the close button and the return key, added in OnPreOpen, close the window.
        EventDelegate.Set(btnClosePanle.onClick, BaseWindowWrapper<PlayerDetialWindow>.Close);
        EventDelegate.Set(btnChangedPortrait.onClick, OnChangedPortrait);
        EventDelegate.Set(btnChangedName.onClick, OnChangedName);
        EventDelegate.Set(btnLogOut.onClick, OnLogOut);

        // Btn_UserChange and Btn_HelpSys are looked up only when their flag is set; otherwise
        // btnAccountOut and btnHelpSys stay null.
        if (PluginSingleton<VersionMgr>.Instance.fastLogin)
        {
            btnAccountOut = uiPrefab.GetChildControl<UIButton>("Btn_UserChange");
            EventDelegate.Set(btnAccountOut.onClick, AccountMoveOut);
        }
        if (PluginSingleton<VersionMgr>.Instance.openHelpSys)
        {
            btnHelpSys = uiPrefab.GetChildControl<UIButton>("Btn_HelpSys");
            EventDelegate.Set(btnHelpSys.onClick, OnOpenHelpSys);
        }
        setting.OnInitUI(uiPrefab.GetChildControl<Transform>("Setting").gameObject);
        btnSetting = uiPrefab.GetChildControl<UIButton>("Btn_Setting");
        btnExchangedCode = uiPrefab.GetChildControl<UIButton>("Btn_ExchangeGift");
        btnNotice = uiPrefab.GetChildControl<UIButton>("Btn_Notice");
        // With krCsWindows set, the settings button opens a support prompt instead of
        // SettingWindow. Either way, its visibility follows notificationSetting.
        if (PluginSingleton<VersionMgr>.Instance.krCsWindows)
        {
            EventDelegate.Set(btnSetting.onClick, ShowSendEmailNotice);
        }
        else
        {
            EventDelegate.Set(btnSetting.onClick, BaseWindowWrapper<SettingWindow>.Open);
        }
        btnSetting.gameObject.SetActive(PluginSingleton<VersionMgr>.Instance.notificationSetting);
        EventDelegate.Set(btnExchangedCode.onClick, BaseWindowWrapper<ExchangeCodeWindow>.Open);

        EventDelegate.Set(btnNotice.onClick, () =>
        {
            // Without an after-game notice, a fade tip is shown instead of opening NoticeWindow.
            if (PluginSingleton<VersionMgr>.Instance.notice_AfterGame.HasNotice)
            {
                BaseWindowWrapper<NoticeWindow>.instance.OpenWnd(SysNoticeType.After_Game);
            }
            else
            {
                BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, GameMessage.GetLang("NoSysNotice"));
                return;
            }
        });
    }

    void ShowSendEmailNotice() {
        // The cancel button only closes the prompt; the confirm button runs OnBtnQuest.
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("ShowSendEmailNotice"), GameMessage.GetLang("$Win_SystemPrompt_Cancel"), GameMessage.GetLang("$Win_Notice_Sure"), BaseWindowWrapper<SystemPromptWindow>.instance.DoClose, OnBtnQuest, false);
    }

    void OnBtnQuest() {
        // The character id fills both the charId and accId slots of the query, and chnlId is the
        // last saved server id.
        string charId = Singleton<PlayerInforMgr>.Instance.playerInfo.id.ToString();

        string chnlId = getLastServerId();

        string url = "http://support.example:8090/csService?charId={0}&accId={1}&chnlId={2}";

        url = string.Format(url, charId, charId, chnlId);

        // The formatted address is handed to the SDK through getSDKConfig with a "6_" prefix.
        ThirdPlatformMgr.Instance.getSDKConfig("6_" + url);
    }

    /// <summary>
    /// Splits the comma-separated server id string saved at login and returns its last entry.
    /// Example: "3,7,12" gives "12".
    /// </summary>
    public static string getLastServerId() {
        string serverIds = LocalSave.GetString(LoginMgr.LocalKey_LastServerId);

        string[] ids = serverIds.Split(new char[] { ',' });
        if (ids.Length == 0) return string.Empty;

        return ids[ids.Length - 1];
    }

    protected override void OnPreOpen()
    {
        // Reply handlers are registered under (1, 82) and (2, 46), and OnPreClose unregisters the
        // same pairs.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 82, OnGoBackToLoginWnd,false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 46, OnAccountMoveOut,false);
        Singleton<PlayerInforMgr>.Instance.changePlayerIconEvent += OnChangePlayerIconEvent;
        Singleton<PlayerInforMgr>.Instance.changePlayerNameEvent += OnChangePlayerNameEvent;
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        
            base.OnPreOpen();

            btnExchangedCode.gameObject.SetActive(PluginSingleton<VersionMgr>.Instance.openExchangeCode);

            // The report button is fetched and wired on each open while jpMailHelp is set.
            // EventDelegate.Set replaces the previous handler, so repeated opens do not stack
            // handlers.
            if (PluginSingleton<VersionMgr>.Instance.jpMailHelp) {
                btnReport = uiPrefab.GetChildControl<UIButton>("Btn_Report");
                btnReport.gameObject.SetActive(true);
                EventDelegate.Set(btnReport.onClick, ShowNotice);
            }
            RefreshWnd();
      
    }

    protected override void OnPreClose()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 82, OnGoBackToLoginWnd);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 46, OnAccountMoveOut);
        Singleton<PlayerInforMgr>.Instance.changePlayerIconEvent -= OnChangePlayerIconEvent;
        Singleton<PlayerInforMgr>.Instance.changePlayerNameEvent -= OnChangePlayerNameEvent;
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
        base.OnPreClose();
    }

    void RefreshWnd()
    {
        RefreshPlayerDetail();
        setting.Refresh();
    }

    void RefreshPlayerDetail()
    {
        PlayerInfo playerInfo = Singleton<PlayerInforMgr>.Instance.playerInfo;
        RefIcon.SetSprite(sptPortrait, Singleton<PlayerInforMgr>.Instance.playerInfo.iconId);
        vipGroup.SetVipGroup(Singleton<PlayerInforMgr>.Instance.GetVipInfo().VIPLevel);

        lblName.text = playerInfo.name;
        lblTeamlv.text = playerInfo.teamLevel.ToString();
        int curEx = playerInfo.exp;
        // The bar value is current exp over the UpExp of the current team level. Example: exp 450
        // with UpExp 1000 gives 0.45 and the text "450/1000".
        int maxEx = RefTeamexp.GetRefTeamexp(playerInfo.teamLevel).UpExp;
        float xpPercent = (float)curEx / (float)maxEx;
        teamXp.value = xpPercent;
        lblExpPercent.text = curEx + "/" + maxEx;
        lblTeamPower.text = Singleton<CardTeamMgr>.Instance.normalTeam.GetTeamPower().ToString();
        // The level cap label shows the team level itself.
        lblLevellCap.text = playerInfo.teamLevel.ToString();
        lblPlayerID.text = playerInfo.id.ToString();
    }

    void OnChangedPortrait()
    {
        BaseWindowWrapper<PlayerChangeHeadPicWindow>.Open();
    }

    public void ShowNotice() {
        BaseWindowWrapper<ExplainWindow>.instance.DoOpen();
    }

    /** 
     * 向QA邮箱发送邮件
     */

    public void sendMail() {

        // Recipient, subject and body template all come from language keys. The body is filled
        // with the server id, player name, player id, device name, OS, device id and client
        // version.
        string toMail = GameMessage.GetLang("JPQA_EMAIL");

        string subject = GameMessage.GetLang("JPQA_SUBJECT");

        string body = string.Format(GameMessage.GetLang("JPQA_BODY"), getLastServerId(), Singleton<PlayerInforMgr>.Instance.playerInfo.name,
            Singleton<PlayerInforMgr>.Instance.playerInfo.id, ThirdPlatformMgr.Instance.GetDeviceName(), SystemInfo.operatingSystem,
            ThirdPlatformMgr.Instance.GetDeviceUniqueIdentifier(), Config.GetConfig("Config").version);

        // Subject and body are percent-encoded so spaces and line breaks survive inside the mailto
        // query.
        body = Uri.EscapeDataString(body);
        subject = Uri.EscapeDataString(subject);

        Application.OpenURL("mailto:" + toMail + "?subject=" + subject + "&body=" + body);
    }
    void OnChangedName()
    {
        BaseWindowWrapper<PlayerChangeNameWindow>.Open();
    }

    void OnOpenHelpSys()
    {
        BaseWindowWrapper<HelpSysWindow>.instance.DoOpen();
    }

    void OnLogOut()
    {
        // Confirming sends the logout request over the session; the other button does nothing.
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("Logout"), GameMessage.GetLang("TakeOffAllEquipTips_No"), GameMessage.GetLang("TakeOffAllEquipTips_Yes"), UnityEngineExtends.DoNothing, () =>
        {
            Launch.session.Send(make_C0152_Logout.Make());
        }, false);
    }
    #region Account_Move_Out
    void AccountMoveOut()
    {
        // The request is sent only when fastLogin is set. The S_AccountMoveOut reply is handled by
        // OnAccountMoveOut.
        if (PluginSingleton<VersionMgr>.Instance.fastLogin)
        {
            Singleton<PlayerInforMgr>.Instance.Send_AccountMoveOut();
        }
    }
    void OnGoBackToLoginWnd(NetworkPacket _msg)
    {
        // Resets the relogin style, login style, player id, WorldBossMgr inspiring time and login
        // cache before loading the Login stage.
        Singleton<Account_ThirdPlatform>.Instance.reLoginStyle = 1;
        Singleton<LoginMgr>.Instance.loginStyle = LoginStyle.ReloginSDK;
        Singleton<PlayerInforMgr>.Instance.playerInfo.id = 0;
        Singleton<WorldBossMgr>.Instance.InspiringTime = 0;
        Singleton<LoginMgr>.Instance.ClearLoginCache();
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Login, string.Empty, false);
    }
    
    /// <summary>
    /// Holds the last move-out reply. ViewMoveOut, CopyCode and CloseMoveOutTip all read it, so it
    /// must be set before any of them runs.
    /// </summary>
    c2g.S_AccountMoveOut.data moveData;
    void OnAccountMoveOut(NetworkPacket _msg)
    {
        moveData = _msg.GetPacketData<c2g.S_AccountMoveOut.data>();
        ViewMoveOut();
    }

    void ViewMoveOut()
    {
        GeneralErrorResult result = moveData.ret;
        if (result != GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(result.ToString());
            return;
        }
        // The copy button runs CopyCode, and the accept button runs CloseMoveOutTip, whose prompt
        // can lead back here. Each pass shows the same stored password and remaining time.
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("AccountMoveOut", moveData.pwd, TimeUtil.SecondsToTime_One(moveData.remain)), "$Win_Activity_CallFriend_CopeId", "$Win_SystemPrompt_Accept", CopyCode, CloseMoveOutTip, false);
    }

    void CopyCode()
    {
        // The move-out password goes to the SDK with a "16_" prefix, then a CopySuccess message is
        // shown.
        string temp = "16_" + moveData.pwd;

        ThirdPlatformMgr.Instance.getSDKConfig(temp);

        GameMessage.ShowMessage("CopySuccess");
    }

    void CloseMoveOutTip()
    {
        // Shows the remaining time again. One button does nothing and the other reopens the code
        // prompt through ViewMoveOut.
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("AccountOutTip", TimeUtil.SecondsToTime_One(moveData.remain)), UnityEngineExtends.DoNothing, ViewMoveOut, false);
    }
    #endregion Account_Move_Out

    void OnChangePlayerNameEvent(string _name)
    {
        // A name change refreshes the view and closes PlayerChangeNameWindow; an icon change only
        // refreshes.
        RefreshWnd();
        BaseWindowWrapper<PlayerChangeNameWindow>.Close();
    }

    void OnChangePlayerIconEvent(int _cardId)
    {
        RefreshWnd();
    }
}
