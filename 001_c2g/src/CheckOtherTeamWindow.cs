/*
 * Shows another player's profile and teams, and switches between their normal and arena lineups
 * through two toggles. OpenWnd or OpenAssignTeam stores the player and a default team type, then
 * opens the window. OnPreOpen registers the handlers for the player-info (6, 52) and fight-count
 * (5, 54) replies and sends the queries, and each successful player-info reply runs RefreshWnd.
 * RefreshWnd fills the header from the arena info held by OtherPlayerMgr, then draws the selected
 * team. OnRefreshToBattleTeam sets the five avatar previews, and RefreshTeamView borrows card
 * objects from CardPoolManager for the battle and reserve slots; ClearUI hands them back.
 */
using UnityEngine;
using System.Collections.Generic;

public class CheckOtherTeamWindow : BaseWindowWrapper<CheckOtherTeamWindow>
{

    UISprite sptPortrait;
    UISprite sptEdge;
    UILabelEx lblTeamLvl;
    UILabelEx lblName;
    UILabelEx lblGuildName;
    UILabelEx rankGrade;
    UISprite sptRankGrade;
    UILabelEx lblTeamPower;
    UIButtonEx btnFight;
    UIButtonEx btnInvite;
    UILabelEx fightNumLbl;
    UILabel lblArenaRankTip;
    int fightNum = 0;
    UITexture texBg;

    TeamType viewType;
    InteractiveObj data;
    /// <summary>
    /// Four battle slots: battlePos holds each slot's anchor, and battleTeam holds the pooled card
    /// group shown there, null while the slot is empty.
    /// </summary>
    List<Transform> battlePos = new List<Transform>(new Transform[4]);
    List<UITeamCardGroup> battleTeam = new List<UITeamCardGroup>(new UITeamCardGroup[4]);
    List<Transform> reservePos = new List<Transform>(new Transform[4]);
    /// <summary>
    /// Three reserve slots, handled like battleTeam; the setup and refresh loops stop at three, so
    /// only reservePos entries 0 to 2 receive anchors.
    /// </summary>
    List<UITeamCardGroup> reserveTeam = new List<UITeamCardGroup>(new UITeamCardGroup[3]);
    /// <summary>
    /// Five avatar previews: indices 0 to 3 mirror the battle lineup, and index 4 shows one reserve
    /// card picked at random.
    /// </summary>
    List<ViewAvatarGroup> roleArray = new List<ViewAvatarGroup>(new ViewAvatarGroup[5]);
    CardTeamData cardTeamData;

    /// <summary>
    /// Writing the current type does nothing, while a new type redraws through RefreshWnd.
    /// OnPreOpen writes the field directly, so opening does not redraw until a reply arrives.
    /// </summary>
    public TeamType ViewType { set { if (viewType != value) { viewType = value; RefreshWnd(); } } }
    UIToggle[] viewTges = new UIToggle[2];
    ArenaInfo playerInfo;

    TeamType defaultType;
    bool useSingleTeam = false; //非自己队伍
    public CheckOtherTeamWindow()
    {

    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        sptPortrait = uiPrefab.GetChildControl<UISprite>("Upper_BGone/Spt_Portrait");
        sptEdge = uiPrefab.GetChildControl<UISprite>("Upper_BGone/Spt_Portrait/Spt_HeadBg");
        lblTeamLvl = uiPrefab.GetChildControl<UILabelEx>("Upper_BGone/Lbl_Level");
        lblName = uiPrefab.GetChildControl<UILabelEx>("Upper_BGone/Lbl_Name");
        lblGuildName = uiPrefab.GetChildControl<UILabelEx>("Upper_BGone/Lbl_GuildName");
        rankGrade = uiPrefab.GetChildControl<UILabelEx>("Upper_BGone/Lbl_Grade");
        sptRankGrade = uiPrefab.GetChildControl<UISprite>("Upper_BGone/Lbl_Grade/Spt_LevelPicture");
        lblTeamPower = uiPrefab.GetChildControl<UILabelEx>("Upper_BGone/Lbl_Power");
        btnFight = uiPrefab.GetChildControl<UIButtonEx>("Btn_Fight");
        btnInvite = uiPrefab.GetChildControl<UIButtonEx>("Btn_Invite");
        fightNumLbl = uiPrefab.GetChildControl<UILabelEx>("Btn_Fight/Lbl_Time");
        lblArenaRankTip = uiPrefab.GetChildControl<UILabel>("Upper_BGone/Lbl_ArenaSegment");
        btnFight.gameObject.SetActive(true);
        EventDelegate.Add(btnFight.onClick, OnFriendFight);
        EventDelegate.Add(btnInvite.onClick, OnInvite);
		texBg = uiPrefab.GetChildControl<UITexture>("Texture_Bg");
		if (texBg != null) {
			texBg.mainTexture = CityStaticObjects.fakeTexture;
		}
        UIButtonEx[] teamBtn = new UIButtonEx[2];
        teamBtn[0] = uiPrefab.gameObject.GetChildControl<UIButtonEx>("Team/Tge_Normal");
        EventDelegate.Add(teamBtn[0].onClick, () => { ViewType = TeamType.Normal; });
        teamBtn[1] = uiPrefab.gameObject.GetChildControl<UIButtonEx>("Team/Tge_Arena");
        EventDelegate.Add(teamBtn[1].onClick, () => { ViewType = TeamType.Arena; });
        viewTges[0] = uiPrefab.gameObject.GetChildControl<UIToggle>("Team/Tge_Normal");
        viewTges[1] = uiPrefab.gameObject.GetChildControl<UIToggle>("Team/Tge_Arena");
        // Each slot's label gives the team level at which that position opens; RefreshTeamView
        // hides it for slots the viewed player has unlocked.
        for (int i = 0; i != battleTeam.Count; i++)
        {
            string name = string.Format("Team/Spt_TeamMember{0}", i + 1);
            battlePos[i] = uiPrefab.GetChildControl<Transform>(name);
            name = string.Format("Team/Spt_TeamMember{0}/Lbl_OpenLevel", i + 1);
            UILabelEx lbl = uiPrefab.GetChildControl<UILabelEx>(name);
            lbl.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }
        for (int i = 0; i != reserveTeam.Count; i++)
        {
            string name = string.Format("Team/Spt_ReserveMember{0}", i + 1);
            reservePos[i] = uiPrefab.GetChildControl<Transform>(name);
            name = string.Format("Team/Spt_ReserveMember{0}/Lbl_OpenLevel", i + 1);
            UILabelEx lbl = uiPrefab.GetChildControl<UILabelEx>(name);
            lbl.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenLittleFriendLevel(i + 1));
        }
        for (int i = 0; i < roleArray.Count; i++)
        {
            roleArray[i] = new ViewAvatarGroup();
            string name = string.Format("TeamRoleInfo_{0}", i);
            // Each preview starts empty, so nothing shows before team data arrives.
            roleArray[i].InitGroup(uiPrefab.GetChildControl<Transform>(name).gameObject);
            roleArray[i].SetCardGroupValue(null, 0);
        }
    }

    protected override void OnPreOpen()
    {

        base.OnPreOpen();
        PlayerResourceBarWindow.instance.SwitchWindow(ToggleWindow.CheckOtherTeam);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 52, OnGetOtherPlayerInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 54, OnFriendFightNum, true);

        // Selects toggle 1 for the arena type and toggle 0 otherwise, matching the order of
        // viewTges.
        viewTges[defaultType == TeamType.Arena ? 1 : 0].value = true;
        viewType = defaultType;

        //新增好友切磋剩余次数的协议
        Singleton<OtherPlayerMgr>.Instance.Send_FriendFightNum(false);
        // Both team types are requested on open, so switching the toggle later only calls
        // RefreshWnd and sends nothing. Each reply passes through OnGetOtherPlayerInfo.
        Singleton<OtherPlayerMgr>.Instance.Send_QueryOtherPlayerInfo(data.id, TeamType.Normal);//请求普通队伍
        Singleton<OtherPlayerMgr>.Instance.Send_QueryOtherPlayerInfo(data.id, TeamType.Arena);//请求竞技队伍
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);

		//请求帮会成员信息
		Singleton<GuildMgr>.Instance.Send_ReuireMemberList ();
		Singleton<FriendMgr>.Instance.Send_FriendList();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 52, OnGetOtherPlayerInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 54, OnFriendFightNum);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Fight is offered only in the City scene, and never when overseasVersion is set, which
        // overrides the scene check.
        btnFight.gameObject.SetActive(Singleton<StageMgr>.Instance.GameScene == GameStage.City);
        if (PluginSingleton<VersionMgr>.Instance.overseasVersion)
        {
            btnFight.gameObject.SetActive(false);
        }
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Drops the stored team and arena info and returns the pooled cards, so the next open
        // starts empty.
        cardTeamData = null;
        playerInfo = null;
        ClearUI();
    }

    /// <summary>
    /// Returns without opening on null input. It shows the grade and team toggles that
    /// OpenAssignTeam hides, and always starts on the normal team.
    /// </summary>
    public void OpenWnd(InteractiveObj _data)
    {
        if (_data == null)
            return;
        useSingleTeam = true;
        this.data = _data;
        defaultType = TeamType.Normal;
        WindowManager.Instance.OpenAndRecordAllOpen<CheckOtherTeamWindow>(instance, PlayerResourceBarWindow.instance);
        rankGrade.gameObject.SetActive(true);
        lblArenaRankTip.gameObject.SetActive(true);
        for (int i = 0; i < viewTges.Length; i++)
        {
            viewTges[i].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Opens on a chosen team type with the fight, invite and grade controls and the toggles
    /// hidden, so the viewer cannot switch teams.
    /// </summary>
    public void OpenAssignTeam(ArenaOpponentInfo _info, TeamType _type)
    {
        if (_info == null)
            return;
        useSingleTeam = true;
        this.data = new InteractiveObj(_info);
        this.defaultType = _type;
        WindowManager.Instance.OpenAndRecordAllOpen<CheckOtherTeamWindow>(instance, PlayerResourceBarWindow.instance);
        btnFight.gameObject.SetActive(false);
        btnInvite.gameObject.SetActive(false);
        rankGrade.gameObject.SetActive(false);
        lblArenaRankTip.gameObject.SetActive(false);
        for (int i = 0; i < viewTges.Length; i++)
        {
            viewTges[i].gameObject.SetActive(false);
        }
    }

    void RefreshWnd()
    {
        // Header fields are filled only when arena info exists for this id; the team part below
        // runs either way.
        this.playerInfo = Singleton<OtherPlayerMgr>.Instance.GetArenaInfo(data.id);
        if (this.playerInfo != null)
        {
            // The portrait comes from the info's icon card id, through that card's model, to the
            // model's icon.
            RefIcon.SetSprite(sptPortrait, RefModel.GetModel(RefCard.GetCardData(this.playerInfo.icon).ModelID).GetIconID());

            RefIcon.SetSprite(sptEdge, data.isPresident ? "icon_PresidentBg" : "icon_1001");
            lblName.text = this.playerInfo.name;
            lblGuildName.text = this.playerInfo.guildName;
            lblTeamLvl.text = this.playerInfo.teamLevel.ToString();
            // The score maps to one grade index, which is used by both the label table and the
            // icon table.
            int gradeID = ArenaMgr.GetArenaGrade(this.playerInfo.score);
            rankGrade.text = ArenaMgr.ArenaGradeLabel[gradeID];
            RefIcon.SetSprite(sptRankGrade, ArenaMgr.ArenaGradeIcon[gradeID]);
            // Invite shows only in the City scene, and only when the viewed player's team level
            // reaches the guild unlock level, the local player has guild member info with a job
            // other than Member, and the viewed player's guild name is empty.
            btnInvite.gameObject.SetActive(Singleton<StageMgr>.Instance.GameScene == GameStage.City &&
                //以上都是判断显示和隐藏按钮的条件
            this.playerInfo.teamLevel >= RefUnlockFunction.GetUnlockData(UnlockType.Guild).UnlockLevel && Singleton<GuildMgr>.Instance.GetPlayerGuildMemberInfo() != null && Singleton<GuildMgr>.Instance.GetPlayerGuildMemberInfo().jobInfo.GuildJob != GuildJob.Member && string.IsNullOrEmpty(this.playerInfo.guildName));
        }

        cardTeamData = Singleton<OtherPlayerMgr>.Instance.GetCardTeamData(data.id, viewType, true);
        // With no data for the selected type, the team area and power label are cleared while the
        // header keeps what was set above.
        if (cardTeamData == null)
        {
            ClearUI();
            return;
        }
        lblTeamPower.text = cardTeamData.GetTeamPower().ToString();
        // A count of zero or less is wrapped in red color tags, so 0 becomes [FF0000]0[-] inside
        // the text; positive counts pass plainly. fightNum holds whatever the last 5, 54 reply
        // stored.
        string times = fightNum <= 0 ? GameMessage.GetLang("FriendFightTodayLeftNum", string.Format("[FF0000]{0}[-]", fightNum)) : GameMessage.GetLang("FriendFightTodayLeftNum", fightNum);
        fightNumLbl.text = times;
        OnRefreshToBattleTeam();
        RefreshTeamView();
    }

    /// <summary>
    /// Resets the previews and returns every pooled card object, nulling each slot so that
    /// RefreshTeamView requests a fresh card the next time that slot is filled.
    /// </summary>
    void ClearUI()
    {
        lblTeamPower.text = string.Empty;
        for (int i = 0; i < roleArray.Count; i++)
        {
            roleArray[i].SetCardGroupValue(null, 0);
        }
        for (int i = 0; i < 4; i++)
        {
            if (battleTeam[i] != null)
            {
                battleTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
                battleTeam[i] = null;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (reserveTeam[i] != null)
            {
                reserveTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(reserveTeam[i].parent);
                reserveTeam[i] = null;
            }
        }
    }

    private void OnRefreshToBattleTeam()
    {
        // Clearing first means preview 4 stays empty when the team has no reserve card.
        for (int i = 0; i < roleArray.Count; i++)
        {
            roleArray[i].SetCardGroupValue(null, 0);
        }
        if (cardTeamData == null)
        {
            return;
        }

        // Null battle entries are passed through as well, which leaves those previews empty.
        for (int i = 0; i != 4; i++)
        {
            CardInfo cardData = cardTeamData.recordBattle[i];

            //策划要求的是最新出战阵型
            roleArray[i].SetCardGroupValue(cardData, Depth + 1);
        }

        // This loop runs once, for i = 4.
        for (int i = 4; i != 5; i++)
        {
            List<CardInfo> remainCards = new List<CardInfo>();
            for (int j = 0; j != 3; j++)
            {
                CardInfo cardData = cardTeamData.recordReserve[j];
                if (cardData != null)
                {
                    remainCards.Add(cardData);
                }
            }
            if (remainCards.Count > 0)
            {
                // The integer form of Random.Range excludes its upper bound, so with 3 reserve
                // cards rand is 0, 1 or 2.
                int rand = UnityEngine.Random.Range(0, remainCards.Count);
                roleArray[i].SetCardGroupValue(remainCards[rand], Depth + 1);
            }
        }
    }

    /// <summary>
    /// Relies on playerInfo set by RefreshWnd, because the unlocked slot counts come from the
    /// viewed player's team level.
    /// </summary>
    private void RefreshTeamView()
    {
        if (cardTeamData == null)
        {
            return;
        }

        //战斗队伍
        int num = Mathf.Min(PlayerInforMgr.GetTotalBattleNumber(this.playerInfo.teamLevel), 4);
        // num is the unlocked battle slot count, capped at 4. If it is 2, slots 0 and 1 show cards
        // or are emptied, and slots 2 and 3 show their open-level label.
        for (int i = 0; i != num; i++)
        {
            CardInfo cardInfo = cardTeamData.recordBattle[i];
            if (cardInfo != null)
            {
                // A slot borrows a card object from the pool only for its first card and reuses it
                // afterwards; a slot that becomes empty hands the object back.
                if (battleTeam[i] == null)
                {
                    battleTeam[i] = new UITeamCardGroup();
                    battleTeam[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePos[i].gameObject, true));
                }
                battleTeam[i].SetCardGroupValue(cardInfo);
                battleTeam[i].SetTeamType(viewType);
            }
            else if (battleTeam[i] != null)
            {
                battleTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
                battleTeam[i] = null;
            }
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        for (int i = num; i < 4; i++)
        {
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
        //替补队伍
        int reserveNum = Mathf.Min(PlayerInforMgr.GetTotalLittleFriend(this.playerInfo.teamLevel), 3);
        // Same pass for the reserve slots, capped at 3.
        for (int i = 0; i != reserveNum; i++)
        {
            CardInfo cardInfo = cardTeamData.recordReserve[i];
            if (cardInfo != null)
            {
                if (reserveTeam[i] == null)
                {
                    reserveTeam[i] = new UITeamCardGroup();
                    reserveTeam[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(reservePos[i].gameObject, true));
                }
                reserveTeam[i].SetCardGroupValue(cardInfo);
                reserveTeam[i].SetTeamType(viewType);
            }
            else if (reserveTeam[i] != null)
            {
                reserveTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(reserveTeam[i].parent);
                reserveTeam[i] = null;
            }
            reservePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        for (int i = reserveNum; i < 3; i++)
        {
            reservePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
    }

    void OnGetOtherPlayerInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryArenaTeamInfo.data result = _msg.GetPacketData<c2g.S_QueryArenaTeamInfo.data>();
        // A failed reply leaves the window as it was. Replies for both team types land here, and
        // each success redraws the type currently selected.
        if (!result.success)
        {
            return;
        }
        RefreshWnd();
    }

    void OnFriendFightNum(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_FriendFightNum.data result = _msg.GetPacketData<c2g.S_FriendFightNum.data>();
        // Only stored here; the fight label shows the new count on the next RefreshWnd.
        fightNum = result.fightNum;
    }
	
    void OnFriendFight()
    {
        // Only a count of exactly zero blocks the fight with a tip.
        if (fightNum == 0)
        {
            CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("FriendFightExhausted"));
            return;
        }
        // Looks up the viewed player's arena info and selected team again by cid, and starts the
        // fight only when that team exists.
        ArenaFightInfo fightInfo = Singleton<OtherPlayerMgr>.Instance.GetArenaInfo(playerInfo.cid);
        CardTeamData cardInfo = Singleton<OtherPlayerMgr>.Instance.GetCardTeamData(playerInfo.cid, viewType, false);
        if (cardInfo != null)
        {
            // Records the local player's arena info, normal team, guild PvP skill and guardian
            // against the opponent's info, team, buildings and guardian, then enters the friend
            // arena dungeon.
            Singleton<ArenaCombatMgr>.Instance.RecordArenaOpponent(0L, Singleton<ArenaMgr>.Instance.playerArenaInfo, Singleton<CardTeamMgr>.Instance.normalTeam,
                Singleton<GuildDonateMgr>.Instance.GetPVPAdditionSkillID(),
                PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo,
                fightInfo, cardInfo, fightInfo.pvpBuilding, fightInfo.guardianInfo);
            Singleton<ArenaCombatMgr>.Instance.IntoFriendArenaDungeon();
        }
        // Sent whether or not the fight started.
        Singleton<OtherPlayerMgr>.Instance.Send_FriendFightNum(true);
    }

    void OnInvite()
    {
        // Cancel does nothing; only OK sends a guild invite for the viewed player's cid.
        SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("Guild_Invite_Sure"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), UnityEngineExtends.DoNothing, () =>
        {
            Singleton<GuildMgr>.Instance.Send_GuildInvite(playerInfo.cid);
        }, false);
    }
}
