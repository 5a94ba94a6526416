/*
 * A window listing the defender teams of a stronghold held by the player's own guild.
 * OpenPointTeamWindow caches the stronghold and guild-point data for an id and opens only for the
 * player's guild. RefreshPointInfo sets up the toggles and header texts and then calls
 * RefreshTeamList, which fills pooled DefendTeamGroup rows and reapplies the current view mode.
 * The sort and kick-out toggles are mutually exclusive, and rows go back to index view only when
 * both are off. Handlers registered in OnPreOpen refresh the window on network updates and open
 * the log window after a successful fight-record reply.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using c2g;
using CrystalNetClient;
using core;

public class GuildWarDefendWindow : BaseWindowWrapper<GuildWarDefendWindow>
{
    private UIButton					   btnClose;
    private UILabelEx					   pointName;
    private UIToggle					    sorting;
    private UIToggle					    fire;
    private UIButton					   warReport;
    private UILabelEx					   reviveTimes;
    private UILabelEx					   defendCount;
    private UILabelEx					   defendReward;
    private UIPanel						   teamPanel;
    private UITable						   teamTable;
    private UIScrollView					    teamScroll;
    private GameObject					    teamPrefab;

    /// <summary>
    /// Both are set by OpenPointTeamWindow before opening and read by every refresh.
    /// </summary>
    StrongHoldInfo						    strongHoldInfo;
    GuildPointInfo						    guildPointInfo;
    /// <summary>
    /// Pool of defender rows that only grows; rows beyond the current data are hidden.
    /// </summary>
    List<DefendTeamGroup>				    defenderList = new List<DefendTeamGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnClose							= uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Add(btnClose.onClick, this.OnReturn);
        pointName							= uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        sorting								= uiPrefab.GetChildControl<UIToggle>("Btn_Sort");
        fire								= uiPrefab.GetChildControl<UIToggle>("Btn_KickOut");
        warReport							= uiPrefab.GetChildControl<UIButton>("Btn_Log");
        EventDelegate.Add(sorting.onChange, this.SortPointTeam);
        EventDelegate.Add(fire.onChange, this.FirePointTeam);
        EventDelegate.Add(warReport.onClick, this.ViewWarReport);

        reviveTimes							= uiPrefab.GetChildControl<UILabelEx>("Lbl_Rebirth");
        defendCount							= uiPrefab.GetChildControl<UILabelEx>("Lbl_Defensive");
        defendReward						= uiPrefab.GetChildControl<UILabelEx>("Lbl_Reward");

        teamPanel							= uiPrefab.GetChildControl<UIPanel>("UISv_Player/Panel");
        teamTable							= uiPrefab.GetChildControl<UITable>("UISv_Player/Panel/UIGrid");
        teamScroll							= uiPrefab.GetChildControl<UIScrollView>("UISv_Player/Panel");
        teamPrefab							= uiPrefab.GetChildControl<Transform>("UISv_Player/Prafab_Temp").gameObject;
        teamPrefab.SetActive(false);

        defenderList.Clear();
        subUIPanels.Add(teamPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // War-state and defender-list messages both trigger a full or list refresh; every
        // registration here is undone in OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0A, 0x10, this.RefreshPointInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0A, 0x11, this.RefreshPointInfo, false);
        // 注册守军数据
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0A, 0x24, this.RefreshTeamList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0A, 0x25, this.RefreshTeamList, false);
        // The reply to ViewWarReport's query arrives through this handler.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0A, 0x38, this.S0a38_QueryFightRecord, false);

        // 注册返回按钮
        EventDelegate.Add(Launch.OnClickReturn, this.DoClose);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        RefreshPointInfo(null);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0A, 0x10, this.RefreshPointInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0A, 0x11, this.RefreshPointInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0A, 0x24, this.RefreshTeamList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0A, 0x25, this.RefreshTeamList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0A, 0x38, this.S0a38_QueryFightRecord);

        // 移除返回按钮
        EventDelegate.Remove(Launch.OnClickReturn, this.DoClose);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    public override void OnReturn()
    {
        // Toggles are cleared and the scroll rewound, so the next open starts in index view at the
        // top.
        sorting.value			= false;
        fire.value				= false;
        teamScroll.ResetPosition();
        base.OnReturn();
    }

    /// <summary>
    /// Every row receives the guild's own signup state.
    /// </summary>
    void RefreshTeamTips()
    {
        for (int i = 0; i < defenderList.Count; i++)
        {
            defenderList[i].RefreshTips(guildPointInfo.selfSignup);
        }
    }

    /// <summary>
    /// Turning sort on forces kick-out off. Turning it off restores index view only if kick-out is
    /// also off; otherwise the kick-out view stays.
    /// </summary>
    void SortPointTeam()
    {
        if (sorting.value)
        {
            fire.value			= false;
            for (int i = 0; i < defenderList.Count; i++)
            {
                defenderList[i].ChangeViewMode( DefendTeamGroup.ViewMode.ViewSorting );
            }
        }
        else if(!fire.value)
        {
            for (int i = 0; i < defenderList.Count; i++)
            {
                defenderList[i].ChangeViewMode( DefendTeamGroup.ViewMode.ViewIndex );
            }
        }
    }

    /// <summary>
    /// Mirrors SortPointTeam with the roles of the two toggles swapped.
    /// </summary>
    void FirePointTeam()
    {
        if (fire.value)
        {
            sorting.value		= false;
            for (int i = 0; i < defenderList.Count; i++)
            {
                defenderList[i].ChangeViewMode( DefendTeamGroup.ViewMode.ViewFire );
            }
        }
        else if(!sorting.value)
        {
            for (int i = 0; i < defenderList.Count; i++)
            {
                defenderList[i].ChangeViewMode( DefendTeamGroup.ViewMode.ViewIndex );
            }
        }
    }

    /// <summary>
    /// Plays each row's rotate tween only while sort mode is on.
    /// </summary>
    public void RotateSort()
    {
        if( sorting.value )
        {
            for (int i = 0; i < defenderList.Count; i++)
            {
                defenderList[i].rotateSort.PlayForward();
            }
        }
    }

    void ViewWarReport()
    {
        Singleton<GuildWarMgr>.Instance.Send_QueryFightRecord(strongHoldInfo.id);
    }

    void RefreshPointInfo(NetworkPacket _msg)
    {
        // In Garrison the toggles appear only if the member's job grants sort or kick-out rights.
        // In Plunder both are hidden, and any other state leaves their visibility as it was.
        if (Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Garrison)
        {
            sorting.gameObject.SetActive(Singleton<GuildMgr>.Instance.memberInfo.jobInfo.SortPointTeam > 0);
            fire.gameObject.SetActive(Singleton<GuildMgr>.Instance.memberInfo.jobInfo.FirePointTeam > 0);
        }
        else if (Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Plunder)
        {
            sorting.gameObject.SetActive(false);
            fire.gameObject.SetActive(false);
        }
        sorting.value				= false;
        fire.value					= false;

        pointName.text				= strongHoldInfo.strongHold.GetName();
        // The revive cap is the rate times the garrison count, truncated. Example: a rate of 1.5
        // and a garrison of 3 give 4; with 1 revive used, 3 of 4 remain.
        int maxReviveTimes			= (int)(PluginSingleton<GeneralDefine>.Instance.GuildWarReviveRate * strongHoldInfo.garrisonCount);
        int reviveTimesLeft			= maxReviveTimes - guildPointInfo.reviveAmount;
        reviveTimes.text			= GameMessage.GetLang("Point_ReviveTims", reviveTimesLeft, maxReviveTimes);
        defendCount.text			= GameMessage.GetLang("Point_DefenderCount", strongHoldInfo.garrisonCount, guildPointInfo.strongHoldQuality.DefenderCount);
        defendReward.text			= GameMessage.GetLang("Point_RewardScore", strongHoldInfo.strongHoldQuality.Score);

        RefreshTeamList(null);
    }

    /// <summary>
    /// Rows are grown from the template on demand and extra rows hidden. The view mode is then
    /// reapplied so that newly created rows match the current toggles, and the table is
    /// repositioned last.
    /// </summary>
    void RefreshTeamList(NetworkPacket _msg)
    {
        for (int index = 0; index < guildPointInfo.defenderList.Count; index++)
        {
            if (defenderList.Count <= index)
            {
                DefendTeamGroup group		= new DefendTeamGroup();
                group.InitGroup(NGUITools.AddChild(teamTable.gameObject, teamPrefab));
                defenderList.Add(group);
            }

            defenderList[index].SetGroupValue(guildPointInfo.defenderList[index]);
        }

        for (int index = guildPointInfo.defenderList.Count; index < defenderList.Count; index++)
        {
            defenderList[index].parent.SetActive(false);
        }

        SortPointTeam();
        FirePointTeam();
        RefreshTeamTips();
        teamTable.Reposition();
    }

    void S0a38_QueryFightRecord(NetworkPacket _msg)
    {
        c2g.S_GuildWar_QueryFightRecord.data data	= _msg.GetPacketData<c2g.S_GuildWar_QueryFightRecord.data>();
        // Only a success result opens the log window; any other result does nothing here.
        if (data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            BaseWindowWrapper<GuildWarPointLogWindow>.Open();
        }
    }

    /// <summary>
    /// The fields are assigned before the check, but the window opens only when the stronghold
    /// exists and belongs to the player's guild.
    /// </summary>
    public void OpenPointTeamWindow(int _id)
    {
        strongHoldInfo				= Singleton<GuildWarMgr>.Instance.GetStrongHoldInfo(_id);
        guildPointInfo				= Singleton<GuildWarMgr>.Instance.GetGuildPointInfo(_id);
        if (strongHoldInfo == null || strongHoldInfo.guildID != Singleton<GuildMgr>.Instance.guildInfo.sid)
            return;
        this.DoOpen();
    }
}
