/*
 * A preparation window shown before fighting at a guild-war stronghold. OpenPlunderPrepare stores
 * the stronghold in static fields and picks Plunder mode (it has a garrison) or EmptyFight mode.
 * It then opens the window, and OnOpen fills in the team view, the stronghold panel and the guild
 * rank list. In Plunder mode a per-frame countdown toward dueTime calls OnReturn when it runs out;
 * OnReturn sends the exit request and removes the countdown. BeginFight may ask for confirmation,
 * then RecordFightData resets GuildWarMgr's per-fight state, seeds it with the player's cards and
 * sends the begin request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using c2g;
using CrystalNetClient;
using core;


public class GuildPlunderPrepareWindow : BaseWindowWrapper<GuildPlunderPrepareWindow>
{
    public enum PointType
    {
        Plunder,
        EmptyFight,
    }


    private UIButton						   btnClose;
    private UILabelEx						   pointName;
    private UILabelEx						   explain;
    private UIButton						   beginFight;
    private GameObject						   defenderGo;
    private UILabelEx						   defenderName;
    private UISprite						   portrait;
    private UIProgressBar					    progress;
    private UILabelEx						   percent;

    private UILabelEx						   prepareTime;
    private UISprite						   rewardIcon;
    private UILabelEx						   rewardCount;
    private UITexture						   avatar;
    private ModelPreview                        preview;
    private UIPanel							   rankPanel;
    private UITable							   rankTable;
    private UIScrollView						rankScroll;
    private GameObject						  rankPrefab;
    private UILabelEx						  viewMyRank;
    private UIButton							   changeTeam;

    /// <summary>
    /// Set only in the Plunder branch of OpenPlunderPrepare; CutDownTime counts down against it.
    /// </summary>
    private DateTime                                        dueTime;
    private UITeamViewGroup				     teamView = new UITeamViewGroup();
    /// <summary>
    /// Written by OpenPlunderPrepare before the window opens, and read afterwards by the refresh,
    /// return and fight methods, so it must be set first.
    /// </summary>
    public static StrongHoldInfo			    strongHoldInfo;
    public static PointType				     type;
    /// <summary>
    /// Pool of rank rows kept across refreshes; it only grows, and surplus rows are hidden rather
    /// than destroyed.
    /// </summary>
    private List<GuildRankGroup>			    signupGuildList = new List<GuildRankGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnClose						= uiPrefab.GetChildControl<UIButton>("Btn_Close");
        pointName						= uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        explain							= uiPrefab.GetChildControl<UILabelEx>("Lbl_Explain");
        beginFight						= uiPrefab.GetChildControl<UIButton>("Btn_Fight");
        EventDelegate.Add(btnClose.onClick, this.OnReturn);
        EventDelegate.Add(beginFight.onClick, this.BeginFight);

        defenderGo						= uiPrefab.GetChildControl<Transform>("Container_Defend").gameObject;
        // Press shows the defender team tooltip and release hides it, so the tip stays visible
        // only while held.
        UIEventTrigger trigger			= NGUITools.AddMissingComponent<UIEventTrigger>(defenderGo);
        EventDelegate.Add(trigger.onPress, this.ViewDefenderTeam);
        EventDelegate.Add(trigger.onRelease, Singleton<GuildWarTeamTips>.Instance.HideToolTips);
        defenderName					= uiPrefab.GetChildControl<UILabelEx>("Container_Defend/Lbl_Name");
        portrait						= uiPrefab.GetChildControl<UISprite>("Container_Defend/Spt_Player");
        progress						= uiPrefab.GetChildControl<UIProgressBar>("Container_Defend/UIPrg_Hp");
        percent							= uiPrefab.GetChildControl<UILabelEx>("Container_Defend/UIPrg_Hp/Lbl_Content");
        prepareTime						= uiPrefab.GetChildControl<UILabelEx>("Container_Defend/Lbl_Time");
        rewardIcon						= uiPrefab.GetChildControl<UISprite>("Lbl_Reward/Spt_Icon");
        rewardCount						= uiPrefab.GetChildControl<UILabelEx>("Lbl_Reward");
        avatar                          = uiPrefab.GetChildControl<UITexture>( "Tex_BossBg" );

        signupGuildList.Clear();
        rankPanel						= uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel");
        rankTable						= uiPrefab.GetChildControl<UITable>("UISv_Rank/Panel/UIGrid");
        rankScroll						= uiPrefab.GetChildControl<UIScrollView>("UISv_Rank/Panel");
        rankPrefab						= uiPrefab.GetChildControl<Transform>("UISv_Rank/Panel/Prefab_Temp").gameObject;
        // The template row stays hidden; visible rows are clones made in RefreshDamageRank.
        rankPrefab.SetActive(false);
        viewMyRank						= uiPrefab.GetChildControl<UILabelEx>("UISv_Rank/Lbl_Info");

        // 上阵队伍数据
        changeTeam						= uiPrefab.GetChildControl<UIButton>("Btn_Exange");
        EventDelegate.Add(changeTeam.onClick, DefaultOpen.OpenNormalTeamWindow);
        teamView.InitGroup(uiPrefab.GetChildControl<Transform>("Container_Team").gameObject);

        subUIPanels.Add(rankPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The same handler listens to two war-state messages, and OnPreClose removes both
        // registrations, so updates stop arriving once the window closes.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0A, 0x10, this.RefreshWarState, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0A, 0x11, this.RefreshWarState, false);

        // 注册返回按钮
        EventDelegate.Add(Launch.OnClickReturn, this.OnReturn);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        teamView.SetGroupValue(Singleton<CardTeamMgr>.Instance.normalTeam);
        RefreshPointInfo();
        RefreshDamageRank();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0A, 0x10, this.RefreshWarState);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0A, 0x11, this.RefreshWarState);

        // 移除返回按钮
        EventDelegate.Remove(Launch.OnClickReturn, this.OnReturn);
    }

    protected override void OnClose()
    {
        base.OnClose();
        Singleton<GuildWarTeamTips>.Instance.HideToolTips();
        // A preview exists only after an EmptyFight refresh created one.
        ModelPreviewManager.Instance.DestroyModelPreview(this.preview, this.avatar.gameObject, this.avatar);
    }

    /// <summary>
    /// Only Plunder mode tells the server it is leaving and resets the team record. In both modes
    /// the countdown is removed, so an expired countdown does not call OnReturn again on later
    /// frames.
    /// </summary>
    public override void OnReturn()
    {
        base.OnReturn();
        switch (type)
        {
        case PointType.Plunder:
            Singleton<CardTeamMgr>.Instance.normalTeam.ResetTeamRecord();
            Singleton<GuildWarMgr>.Instance.Send_ExitPlunderPrepare(strongHoldInfo.id);
            break;
        case PointType.EmptyFight:
            break;
        }
        EventDelegate.Remove(WindowManager.Instance.onUpdate, this.CutDownTime);
    }

    /// <summary>
    /// 刷新当前进攻据点信息
    /// </summary>
    void RefreshPointInfo()
    {
        RefLevel refLevel = null;
        // The defender panel is meaningful only when there is a garrison to attack.
        defenderGo.SetActive(type == PointType.Plunder);

        switch (type)
        {
        case PointType.Plunder:
            ArenaOpponentInfo info  = Singleton<GuildWarMgr>.Instance.defender;
            defenderName.text       = info.name;
            portrait.SetSprite( info.icon );

            // Health fraction averaged over every defender card. Each GuildWarCardInfo adds 1 to
            // total. Cards at 0 HP add nothing, and negative HP counts as full, the same -1 that
            // RecordFightData stores for unfought cards. Otherwise a card adds curHp/maxHp.
            // Example: cards at 0, -1 and 50/100 give (0+1+0.5)/3 = 0.5, shown as 50.00%. If no
            // entry is a GuildWarCardInfo, total stays 0 and the float division yields NaN.
            float curHp = 0;
            float total = 0;
            List<CardInfo> teamA    = Singleton<GuildWarMgr>.Instance.defenderTeam.recordBattle;
            for( int i = 0; i < teamA.Count; i++ )
            {
                GuildWarCardInfo card   = teamA[i] as GuildWarCardInfo;
                if (card == null)
                    continue;
                total   += 1;
                if (card.curHp == 0)
                    continue;
                curHp   += card.curHp < 0 ? 1 : ((float)card.curHp / card.maxHp);
            }
            List<CardInfo> teamB    = Singleton<GuildWarMgr>.Instance.defenderTeam.recordReserve;
            for( int i = 0; i != teamB.Count; i++ )
            {
                GuildWarCardInfo card   = teamB[i] as GuildWarCardInfo;
                if (card == null)
                    continue;
                total   += 1;
                if (card.curHp == 0)
                    continue;
                curHp   += card.curHp < 0 ? 1 : ( (float)card.curHp / (float)card.maxHp );
            }
            float value       = curHp / total;
            progress.value    = value;
            percent.text      = string.Format( "{0:P2}", value );
            refLevel          = RefLevel.GetRefLevel( strongHoldInfo.strongHold.PlunderLevelID );
            break;
        case PointType.EmptyFight:
            refLevel			= RefLevel.GetRefLevel(strongHoldInfo.strongHold.EmptyLevelID);
            // An empty stronghold has no defender, so the first monster of its level is shown as a
            // 3D model instead.
            if (refLevel != null && refLevel.Monsters.Count > 0)
            {
                RefCard refCard = RefCard.GetCardData(refLevel.Monsters[0]);
                // The old preview is destroyed first, so repeated refreshes do not stack models on
                // the same texture.
                ModelPreviewManager.Instance.DestroyModelPreview(this.preview, this.avatar.gameObject, this.avatar);
                this.preview                                        = null;
                this.preview                                        = ModelPreviewManager.Instance.CreateModelPreview(refCard, this.avatar, null, false, false, false);
                if (this.preview != null)
                {
                    // Clicks and drags on the texture are forwarded to the preview.
                    UIEventListener.Get(this.avatar.gameObject).onClick	= (UIEventListener.VoidDelegate)this.preview.ClickAvatar;
                    UIEventListener.Get(this.avatar.gameObject).onDrag	= (UIEventListener.VectorDelegate)this.preview.DragAvatar;
                }
            }
            break;
        }

        // The title is the stronghold name followed by its score and the localized score word in
        // parentheses.
        pointName.text					= strongHoldInfo.strongHold.GetName() + string.Format("({0})", strongHoldInfo.strongHoldQuality.Score + GameMessage.GetLang("$Win_Act_Divination_Score"));
        explain.text					= refLevel != null ? refLevel.GetIntro() : string.Empty;
        // Fighting is allowed only while today's challenge count is below the daily limit from
        // GeneralDefine.
        beginFight.isEnabled			= Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue( DailyRefresh_ValueType.GuildWarChallenge )<PluginSingleton<GeneralDefine>.Instance.GuildWarDailyChallengeCount;

        List<RewardStruct> rewardList	= RefReward.GetRewardList(strongHoldInfo.strongHoldQuality.RewardID);
        // The break after the first entry means only the first reward is shown; an empty list
        // leaves the icon and count as they were.
        for (int i = 0; i < rewardList.Count; i++)
        {
            RewardStruct data           = rewardList[i];
            rewardIcon.SetSprite(RefUniformItem.GetItemIconID(data.ItemType, data.ItemID));
            rewardCount.text			= GameMessage.GetLang("$GuildWar_OwnReward", data.count);
            break;
        }
    }

    /// <summary>
    /// Rebuilds the rank list from GuildWarMgr.plunderGuildList, growing the row pool on demand.
    /// Example: 5 entries and 3 pooled rows create 2 new rows; a later refresh with 2 entries hides
    /// rows 2 to 4.
    /// </summary>
    void RefreshDamageRank()
    {
        int count					= Singleton<GuildWarMgr>.Instance.plunderGuildList.Count;
        int rank                    = 0;
        for (int i = 0; i < count; ++i)
        {
            if (signupGuildList.Count <= i)
            {
                GuildRankGroup group	= new GuildRankGroup();
                group.InitGroup(NGUITools.AddChild(rankTable.gameObject, rankPrefab));
                signupGuildList.Add(group);
            }

            // The player's own guild is found by sid. If it is absent, rank stays 0 and the rank
            // label is blanked.
            if (Singleton<GuildWarMgr>.Instance.plunderGuildList[i].sid == Singleton<GuildMgr>.Instance.guildInfo.sid)
                rank                    = Singleton<GuildWarMgr>.Instance.plunderGuildList[i].rank;
            signupGuildList[i].SetGroupValue( Singleton<GuildWarMgr>.Instance.plunderGuildList[i], type );
        }

        for (int i = count; i < signupGuildList.Count; ++i)
        {
            signupGuildList[i].parent.SetActive(false);
        }

        viewMyRank.text             = rank == 0 ? string.Empty : GameMessage.GetLang("Rank") + rank;
        // Relayout runs after all rows are set or hidden, so hidden rows leave no gaps and the
        // scroll starts at the top.
        rankTable.Reposition();
        rankScroll.ResetPosition();
    }

    /// <summary>
    /// Runs every frame while registered on onUpdate. Once the remaining time reaches zero it calls
    /// OnReturn, which unregisters it; that last frame may show a non-positive value.
    /// </summary>
    void CutDownTime()
    {
        double totalSec				= dueTime.Subtract(DateTime.Now).TotalSeconds;
        prepareTime.text			= TimeUtil.SecondsToTime_One(totalSec);
        if(totalSec <= 0)
            OnReturn();
    }

    void ViewDefenderTeam()
    {
        Singleton<GuildWarTeamTips>.Instance.ShowTeamTips(defenderGo, UIWidget.Pivot.Top, Singleton<GuildWarMgr>.Instance.defenderTeam, Singleton<GuildWarMgr>.Instance.defender, false);
    }

    void BeginFight()
    {
        // With an incomplete team the player confirms first: RecordFightData is passed alongside
        // the Accept label, and DoNothing alongside Cancel.
        if (Singleton<CardTeamMgr>.Instance.normalTeam.CheckTeamNotFull())
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("WaringNotFull"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("Accept"), UnityEngineExtends.DoNothing, RecordFightData, false);
            return;
        }
        RecordFightData();
    }

    void RecordFightData()
    {
        // Starting is refused when under three minutes remain in the current stage; a message is
        // shown instead.
        if (Singleton<GuildWarMgr>.Instance.guildWarInfo.stageDueTime.Subtract(DateTime.Now).TotalMinutes < 3)
        {
            GameMessage.ShowMessage("GuildWar_Calculate");
            return;
        }
        // The countdown is stopped here so that it cannot fire OnReturn and send the exit request
        // while the fight is starting.
        EventDelegate.Remove(WindowManager.Instance.onUpdate, this.CutDownTime);

        Singleton<GuildWarMgr>.Instance.fightCount = 0;
        Singleton<GuildWarMgr>.Instance.teamHpList.Clear();
        Singleton<GuildWarMgr>.Instance.damageRecordList.Clear();
        Singleton<GuildWarMgr>.Instance.prize.Clear();
        // Fixed slot counts are used: 4 battle slots and 3 reserve slots, with empty slots
        // skipped. Each card starts with 0 energy and curHp -1, the value RefreshPointInfo's
        // formula counts as full health.
        for (int i = 0; i < 4; i++)
        {
            if (Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle[i] == null)
                continue;
            TDMineInfo.tdCardInfo tdCard    = new TDMineInfo.tdCardInfo();
            tdCard.curEnergy    = 0;
            tdCard.curHp        = -1;
            tdCard.sid          = Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle[i].sId;
            Singleton<GuildWarMgr>.Instance.teamHpList.Add(tdCard.sid, tdCard);
        }

        for (int i = 0; i < 3; i++)
        {
            if (Singleton<CardTeamMgr>.Instance.normalTeam.recordReserve[i] == null)
                continue;
            TDMineInfo.tdCardInfo tdCard    = new TDMineInfo.tdCardInfo();
            tdCard.curEnergy    = 0;
            tdCard.curHp        = -1;
            tdCard.sid          = Singleton<CardTeamMgr>.Instance.normalTeam.recordReserve[i].sId;
            Singleton<GuildWarMgr>.Instance.teamHpList.Add(tdCard.sid, tdCard);
        }

        // 据点stid
        Singleton<GuildWarMgr>.Instance.Send_BeginPlunderFight(strongHoldInfo.id);
    }

    /// <summary>
    /// Any war-state message leaves the window once the war has moved to the Garrison state.
    /// </summary>
    void RefreshWarState(NetworkPacket _msg)
    {
        if (Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Garrison)
            OnReturn();
    }

    public void OpenPlunderPrepare(int _id)
    {
        // Any positive garrison count makes this Plunder mode; otherwise it is an EmptyFight.
        strongHoldInfo				= Singleton<GuildWarMgr>.Instance.GetStrongHoldInfo(_id);
        if (strongHoldInfo.garrisonCount > 0)
        {
            // dueTime and the countdown are registered before opening, so the first frame already
            // shows the remaining time.
            dueTime					= DateTime.Now.AddSeconds(PluginSingleton<GeneralDefine>.Instance.GuildWarPrepareTime);
            type                    = PointType.Plunder;
            EventDelegate.Add(WindowManager.Instance.onUpdate, this.CutDownTime);
            WindowManager.Instance.OpenAndRecordAllOpen<GuildPlunderPrepareWindow>(instance);
        }
        else if (strongHoldInfo.state == StrongHoldState.Empty || strongHoldInfo.garrisonCount <= 0)
        {
            type                    = PointType.EmptyFight;
            WindowManager.Instance.OpenAndRecordAllOpen<GuildPlunderPrepareWindow>(instance);
        }
        else
        {
            Debug.LogError( "据点战斗错误" );
        }
    }


    /// <summary>
    /// One row of the rank list, bound to a clone of the rank template.
    /// </summary>
    public class GuildRankGroup : UIGroup
    {
        public UILabelEx			ranking;
        public UISprite             sptRanking;
        public UISprite			guildIcon;
        public UILabelEx			guildName;
        public UILabelEx			score;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            ranking				= _parent.GetChildControl<UILabelEx>("Lbl_Rank");
            sptRanking			= _parent.GetChildControl<UISprite>("Lbl_Rank/Spt_Rank");
            guildIcon			= _parent.GetChildControl<UISprite>("Spt_Icon");
            guildName			= _parent.GetChildControl<UILabelEx>("Lbl_Name");
            score				= _parent.GetChildControl<UILabelEx>("Lbl_Score");
        }

        /// <summary>
        /// Null data hides the row and clears it. Otherwise Plunder mode shows the guild icon, name
        /// and guild score. EmptyFight mode shows the rank badge and damage, which is why each mode
        /// enables a different widget.
        /// </summary>
        public void SetGroupValue(GuildRankInfo _data, PointType _type)
        {
            this.sid			= _data == null ? 0 : _data.sid;
            this.parent.SetActive(_data != null);
            if (_data == null)
            {
                ClearGroup();
                return;
            }

            this.ranking.gameObject.SetActive(_type == PointType.EmptyFight);
            this.guildIcon.gameObject.SetActive(_type == PointType.Plunder);

            PointType temp = _type;
            switch (temp)
            {
            case PointType.Plunder:
                GuildMgr.SetGuildIcon(this.guildIcon, _data.icon);
                this.guildName.text		= _data.name;
                this.score.text			= GameMessage.GetLang("GuildIntegral", _data.score);
                break;
            case PointType.EmptyFight:
                // Ranks above 3 get the plain background sprite plus rank text; lower ranks show
                // no text and take their sprite from ArenaMgr.ArenaRankIcon, indexed by rank.
                this.ranking.text = _data.rank > 3 ? GeneralDefine.GetRankString(_data.rank) : string.Empty;
                this.sptRanking.SetSprite(_data.rank > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[_data.rank]);
                this.guildName.text		= _data.name;
                this.score.text			= GameMessage.GetLang("GuildDamage", _data.score);
                break;
            }
            // The rank is zero-padded to eight digits so that string order of names matches
            // numeric order, e.g. 00000009 before 00000010.
            this.parent.name			= _data.rank.ToString("D8");
        }
    }
}
