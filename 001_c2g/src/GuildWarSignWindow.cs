/*
 * Shows and drives sign-up for one stronghold. OpenSignupWindow stores the stronghold info and
 * opens the window, and OnOpen renders it from that info and the guild managers. While the window
 * is open, handlers for message group 10 are registered, and OnPreClose removes them. Signing up
 * sends a request, and a successful reply triggers a sign-up info query. A successful info reply
 * re-renders the view, and an update for the shown stronghold triggers the same query. A war state
 * of Plunder closes the window. Signed-up guilds appear as pooled SignupGuildGroup rows.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using c2g;
using core.ProtoEnum;

public class GuildWarSignWindow : BaseWindowWrapper<GuildWarSignWindow>
{
    private UIButton btnClose;
    private UIButton fightRecord;
    private UILabelEx title;
    private UILabelEx signupCount;
    private UILabelEx guildName;
    private UILabelEx errorTips;
    private UISprite rewardIcon;
    private UILabelEx rewardCount;
    private UILabelEx surplusSign;
    private UILabelEx guildDonate;
    private UIButton signup;
    private UILabelEx singupCost;
    private UIPanel rankPanel;
    private UITable rankTable;
    private UIScrollView rankScroll;
    private GameObject rankPrefab;
    /// <summary>
    /// This field is set only by OpenSignupWindow. Rendering and every handler dereference it, so
    /// the window must be opened through that method.
    /// </summary>
    private StrongHoldInfo strongHoldInfo;
    /// <summary>
    /// This is a row pool. It grows on demand and never shrinks; surplus rows are hidden instead.
    /// </summary>
    private List<SignupGuildGroup> signupGuildList = new List<SignupGuildGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Add(btnClose.onClick, OnReturn);
        fightRecord = uiPrefab.GetChildControl<UIButton>("Btn_Record");
        EventDelegate.Add(fightRecord.onClick,
            () =>
            {
                // The lambda reads the field at click time, so it queries whichever stronghold is
                // currently shown.
                GuildWarMgr.Instance.Send_QueryFightRecord(strongHoldInfo.id);
            });
        title = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        signupCount = uiPrefab.GetChildControl<UILabelEx>("Lbl_SignNum");
        guildName = uiPrefab.GetChildControl<UILabelEx>("Lbl_MasterGuild");
        errorTips = uiPrefab.GetChildControl<UILabelEx>("Lbl_ErrorTips");
        rewardIcon = uiPrefab.GetChildControl<UISprite>("Lbl_Reward/Spt_Icon");

        rewardCount = uiPrefab.GetChildControl<UILabelEx>("Lbl_Reward");
        surplusSign = uiPrefab.GetChildControl<UILabelEx>("Lbl_CanSignNum");
        guildDonate = uiPrefab.GetChildControl<UILabelEx>("Lbl_Donate");
        signup = uiPrefab.GetChildControl<UIButton>("Btn_Sign");
        EventDelegate.Add(signup.onClick, SignupPoint);
        singupCost = uiPrefab.GetChildControl<UILabelEx>("Btn_Sign/Lbl_Cost");
        signupGuildList.Clear();
        rankPanel = uiPrefab.GetChildControl<UIPanel>("UISv_SignGuild/Panel");
        rankTable = uiPrefab.GetChildControl<UITable>("UISv_SignGuild/Panel/UIGrid");
        rankScroll = uiPrefab.GetChildControl<UIScrollView>("UISv_SignGuild/Panel");
        rankPrefab = uiPrefab.GetChildControl<Transform>("UISv_SignGuild/Prefab_Temp").gameObject;
        // The template is hidden so that only the clones made in RefreshSignupView show.
        rankPrefab.SetActive(false);
        subUIPanels.Add(rankPanel);
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Each registration here has a matching removal in OnPreClose with the same group, id and
        // method. Any mismatch would leave a handler attached after the window closes.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 16, RefreshWarState);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 17, RefreshWarState);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x23, S0a23_UpdateStrongHold);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x36, S0a36_PointSignupInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x37, S0a37_SignupPoint);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x38, S0a38_QueryFightRecord);

    }
    protected override void OnOpen()
    {
        base.OnOpen();
        RefreshSignupView();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 16, RefreshWarState);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 17, RefreshWarState);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x23, S0a23_UpdateStrongHold);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x36, S0a36_PointSignupInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x37, S0a37_SignupPoint);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x38, S0a38_QueryFightRecord);

    }
    protected override void OnClose()
    {
        base.OnClose();
    }

    private void RefreshSignupView()
    {
        // The title is the stronghold name followed by its quality score and score label in
        // parentheses.
        title.text = strongHoldInfo.strongHold.GetName() + string.Format("({0})", strongHoldInfo.strongHoldQuality.Score + GameMessage.GetLang("$Win_Act_Divination_Score"));
        singupCost.text = strongHoldInfo.strongHoldQuality.SignupCostDonate.ToString();
        // These are the free places on this stronghold. For example, a SignupCount of 8 with 5
        // guilds already signed leaves 3.
        int surpliusSingup = strongHoldInfo.strongHoldQuality.SignupCount - strongHoldInfo.signGuildList.Count;
        signupCount.text = GameMessage.GetLang("Point_SignupCount", string.Empty, strongHoldInfo.signGuildList.Count, strongHoldInfo.strongHoldQuality.SignupCount);
        guildName.text = GameMessage.GetLang("$GuildWarSign_Master", strongHoldInfo.ownerGuildName);
        // These are the sign-ups the guild has left. For example, a limit of 3 with 1 used leaves
        // 2.
        int limitCount = PluginSingleton<GeneralDefine>.Instance.GuildSignupLimitCount - GuildWarMgr.Instance.guildWarInfo.signupCount;
        surplusSign.text = GameMessage.GetLang("GuildWar_SurplusSignup", limitCount, PluginSingleton<GeneralDefine>.Instance.GuildSignupLimitCount);
        guildDonate.text = GameMessage.GetLang("$GuildWarSign_DonateNum", GuildMgr.Instance.guildInfo.donate);
        // The button is shown only to members whose job permits signing. Whether it can be pressed
        // is decided separately at the end.
        signup.gameObject.SetActive(GuildMgr.Instance.memberInfo.jobInfo.SignGuildWar > 0);
        int i = 0;
        int guildCount = GuildWarMgr.Instance.signupGuildList.Count;
        // Rows are reused, and a new one is created only when the pool is too short. For example,
        // 5 guilds with a pool of 3 creates 2 new rows; a later call with 2 guilds then hides rows
        // 2 to 4.
        for (i = 0; i < guildCount; i++)
        {
            if (signupGuildList.Count <= i)
            {
                SignupGuildGroup signGroup = new SignupGuildGroup();
                signGroup.InitGroup(NGUITools.AddChild(rankTable.gameObject, rankPrefab));
                signupGuildList.Add(signGroup);
            }
            signupGuildList[i].SetGroupValue(GuildWarMgr.Instance.signupGuildList[i]);
        }
        for (i = guildCount; i < signupGuildList.Count; i++)
        {
            // Hidden rows keep their old data until reused. SetGroupValue reactivates a row when
            // it gets a non-null record.
            signupGuildList[i].parent.SetActive(false);
        }
        // Reposition runs after the rows have changed, and the scroll then returns to the top.
        rankTable.Reposition();
        rankScroll.ResetPosition();
        // The first matching reason wins. The four conditions are the same ones that decide
        // signup.isEnabled below.
        if (strongHoldInfo.signGuildList.Contains(GuildMgr.Instance.guildInfo.sid))
            errorTips.text = GameMessage.GetLang("JINBIAOSAI_JOINALREADY");
        else if (surpliusSingup <= 0)
            errorTips.text = "$GuildWarSign_MaxNumTip";
        else if (limitCount <= 0)
            errorTips.text = "$GuildWarSign_MaxGuildTip";
        else if (GuildMgr.Instance.guildInfo.donate < strongHoldInfo.strongHoldQuality.SignupCostDonate)
            errorTips.text = "$GuildWarSign_DonateUnenoughTip";
        else
        {
            errorTips.text = string.Empty;
        }
        List<RewardStruct> rewardList = RefReward.GetRewardList(strongHoldInfo.strongHoldQuality.RewardID);
        // Only the first reward is shown, because the loop breaks after one pass. An empty list
        // leaves the icon and count as they were.
        for (int rewardIndex = 0; rewardIndex < rewardList.Count; rewardIndex++)
        {
            RewardStruct reward = rewardList[rewardIndex];
            RefIcon.SetSprite(rewardIcon, RefUniformItem.GetItemIconID(reward.ItemType, reward.ItemID));
            rewardCount.text = GameMessage.GetLang("$GuildWar_OwnReward", reward.count);
            break;
        }
        // The button is enabled exactly when none of the four blocking conditions above held,
        // which is also the case that cleared errorTips.
        signup.isEnabled = !strongHoldInfo.signGuildList.Contains(GuildMgr.Instance.guildInfo.sid) && surpliusSingup > 0 &&
                           limitCount > 0 && GuildMgr.Instance.guildInfo.donate >=
                           strongHoldInfo.strongHoldQuality.SignupCostDonate;
    }

    private void SignupPoint()
    {
        // This repeats the already-signed check so a click sends nothing for a guild that is
        // already on the list.
        if (strongHoldInfo.signGuildList.Contains(GuildMgr.Instance.guildInfo.sid))
            return;
        GuildWarMgr.Instance.Send_SignupGuildPoint(strongHoldInfo.id);
    }

    void RefreshWarState(CrystalNetClient.NetworkPacket _msg)
    {
        // Messages 16 and 17 both route here. The window closes only when the war state has become
        // Plunder.
        if (GuildWarMgr.Instance.guildWarInfo.state == GuildWarState.Plunder)
            OnReturn();
    }

    void S0a23_UpdateStrongHold(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GuildWar_UpdateStrongHoldInfo.data packet = _msg.GetPacketData<c2g.S_GuildWar_UpdateStrongHoldInfo.data>();
        // Only an update for the stronghold on screen matters. The handler re-requests sign-up
        // info instead of rendering, and rendering happens when that reply arrives.
        if (packet.holdInfo.id == strongHoldInfo.strongHold.ID)
        {
            GuildWarMgr.Instance.Send_GuildPointSignupInfo(strongHoldInfo.strongHold.ID);
        }
    }

    void S0a36_PointSignupInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GuildWar_SignupInfo.data packet = _msg.GetPacketData<c2g.S_GuildWar_SignupInfo.data>();
        // Rendering reads strongHoldInfo and the manager state, not fields of this packet.
        if (packet.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            RefreshSignupView();
        }
        else
            GameMessage.ShowMessage(packet.ret.ToString());
    }

    void S0a37_SignupPoint(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GuildWar_Signup.data packet = _msg.GetPacketData<c2g.S_GuildWar_Signup.data>();
        if (packet.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            // A successful sign-up does not render directly. It queries the info for packet.id,
            // and the reply then re-renders the view.
            GuildWarMgr.Instance.Send_GuildPointSignupInfo(packet.id);
        }
        else
            GameMessage.ShowMessage(packet.ret.ToString());
    }

    void S0a38_QueryFightRecord(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GuildWar_QueryFightRecord.data packet = _msg.GetPacketData<c2g.S_GuildWar_QueryFightRecord.data>();
        if (packet.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            // The log window is opened without this handler reading the packet's record data.
            GuildWarPointLogWindow.Open();
        }
        else
            GameMessage.ShowMessage(packet.ret.ToString());
    }

    public void OpenSignupWindow(int _id)
    {
        // The info is fetched before DoOpen because OnOpen renders from it immediately.
        strongHoldInfo = GuildWarMgr.Instance.GetStrongHoldInfo(_id);
        DoOpen();
    }
}

public class SignupGuildGroup : UIGroup
{
    public UISprite guildIcon;
    public UILabelEx guildName;
    public UILabelEx score;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        guildIcon = _parent.GetChildControl<UISprite>("Spt_Icon");
        guildName = _parent.GetChildControl<UILabelEx>("Lbl_PlayerName");
        score = _parent.GetChildControl<UILabelEx>("Lbl_Score");
    }

    public void SetGroupValue(GuildRankInfo _guildInfo)
    {
        // As with the ranking rows, a null record zeroes sid, hides the row and clears it.
        sid = _guildInfo == null ? 0 : _guildInfo.sid;
        parent.SetActive(_guildInfo != null);
        if (_guildInfo == null)
        {
            ClearGroup();
            return;
        }
       
        GuildMgr.SetGuildIcon(guildIcon, _guildInfo.icon);
        guildName.text = _guildInfo.name;
        score.text = _guildInfo.score.ToString();
        // The eight-digit padded rank names the row so that alphabetical order follows rank.
        parent.name = _guildInfo.rank.ToString("D8");
    }
}
