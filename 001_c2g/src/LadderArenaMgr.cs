/*
 * Keeps the client-side state of the ladder arena in step with the server. Init registers twelve
 * packet handlers and builds three empty ladder teams, and Clear unregisters the same twelve. The
 * Send_ methods build and send requests, and the handlers fill the public fields from the replies.
 * The arena-info reply triggers a team-list request, so the free-card list is filled before the
 * teams that may point at it are rebuilt. A team slot is coded as type 1 for a player-owned card,
 * type 2 for a free card, or type 0 with id 0 for an empty slot; RefreshLadderTeamInfo and
 * Send_SaveLadderTeamList convert between that code and CardTeamData, and the opponent's teams are
 * built apart from a full card, equipment and guardian payload.
 */
using System.Collections.Generic;
using core;

public class LadderArenaMgr : PluginSingleton<LadderArenaMgr>
{
    /// <summary>
    /// The same object is kept and overwritten through SetData by both the full arena-info reply
    /// and the smaller player-info update.
    /// </summary>
    public LadderArenaInfo ladderInfo = new LadderArenaInfo();
    public LadderSeason ladderSeason = new LadderSeason();
    /// <summary>
    /// curRank and curScore are reset to 0 on every rank-list reply and set only when that list
    /// contains the player's own entry, so 0 means the player was not in the last list received.
    /// </summary>
    public int curRank;//当前名次
    public int curScore;//当前积分

    /// <summary>
    /// Set to -1 before each previous-ranking reply is read, and left at -1 when that list has no
    /// entry for the player.
    /// </summary>
    public int preRank;
    /// <summary>
    /// Set only by RefreshOtherTeamDetail, from the opponent's guild PVP level.
    /// </summary>
    public RefGuildBuildingLevel otherPvpBuilding;

    /// <summary>
    /// Array slots run 0 to 2 while server messages number teams 1 to 3, so slot = teamIndex - 1.
    /// Each team-list reply replaces the three objects with new ones, so a reference to an old team
    /// kept elsewhere stops reflecting later data.
    /// </summary>
    public CardTeamData[] ladderTeamList = new CardTeamData[3];
    /// <summary>
    /// Holds only FreeCardInfo objects built from ids; GetFreeCard searches it so that type-2 team
    /// slots can share these objects.
    /// </summary>
    public List<CardInfo> selectFreeCard = new List<CardInfo>();
    public List<CardInfo> nextFreeCard = new List<CardInfo>();
    public List<LadderArenaInfo> rankList = new List<LadderArenaInfo>();
    public List<LadderArenaInfo> preRankList = new List<LadderArenaInfo>();
    public List<LadderFightRecord> recordList = new List<LadderFightRecord>();
    public List<DamageRecordInfo> damageRecordList = new List<DamageRecordInfo>();
    public bool giveUp;

    public LadderArenaInfo otherPlayerInfo = new LadderArenaInfo();
    public GuardianInfo otherGuardianInfo = new GuardianInfo();
    /// <summary>
    /// Rebuilt as three teams of TeamType.Normal on every opponent reply, not with the Ladder team
    /// types.
    /// </summary>
    public CardTeamData[] otherTeamList = new CardTeamData[3];

    public void Init()
    {
        // Each handler registered here has a matching UnregisterHandler call in Clear with the
        // same numbers and delegate, so a code added here also has to be added there.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            160,
            S0ba0_LadderArenaInfo,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            161,
            S0ba1_UpdatePlayerLadderInfo,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            162,
            S0ba2_UpdateLadderSeasonInfo,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            166,
            S0ba6_SelectFreeCard,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            167,
            S0ba7_UpdateFreeCard,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            176,
            S0bb0_GetLadderTeamList,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            177,
            S0bb1_SaveLadderTeamList,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            186,
            S0bba_GetFightRecordList,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            187,
            S0bbb_GetFightRecordDetail,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            192,
            S0bc0_LadderArenaRankList,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            193,
            S0bc1_OtherPlayerTeamList,
            true
        );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11,
            196,
            C0bc4_LadderBeforeArena_PlayerRank,
            true
        );
        // The teams exist before any server reply, so IsExistTeamBySid and Send_SaveLadderTeamList
        // can index all three slots straight after Init.
        for (int i = 0; i < ladderTeamList.Length; i++)
        {
            // Team types are consecutive from Ladder_1. For example, slot 2 gets
            // Ladder_1 + 2, and the three reset loops below rely on the same mapping.
            ladderTeamList[i] = new CardTeamData((TeamType)TeamType.Ladder_1 + i);
        }
    }

    /// <summary>
    /// Only removes the handlers; teams, lists and ranks keep their current data.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            160,
            S0ba0_LadderArenaInfo
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            161,
            S0ba1_UpdatePlayerLadderInfo
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            162,
            S0ba2_UpdateLadderSeasonInfo
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            166,
            S0ba6_SelectFreeCard
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            167,
            S0ba7_UpdateFreeCard
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            176,
            S0bb0_GetLadderTeamList
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            177,
            S0bb1_SaveLadderTeamList
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            186,
            S0bba_GetFightRecordList
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            187,
            S0bbb_GetFightRecordDetail
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            192,
            S0bc0_LadderArenaRankList
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            193,
            S0bc1_OtherPlayerTeamList
        );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11,
            196,
            C0bc4_LadderBeforeArena_PlayerRank
        );
    }

    /// <summary>
    /// Fills one existing ladder team from a server entry; teamIndex must be 1 to 3, e.g. teamIndex
    /// 1 writes slot 0. Entry j of battleCards goes to battle position j, and the same holds for
    /// reserves. A slot with type 0, any other type, or an id of 0 or less is set to null.
    /// </summary>
    public void RefreshLadderTeamInfo(core.LadderArenaTeam.data _data)
    {
        CardTeamData team = ladderTeamList[_data.teamIndex - 1];
        for (int j = 0; j < _data.battleCards.Count; j++)
        {
            core.LadderArenaTeam.cardType card = _data.battleCards[j];
            CardInfo cInfo = null;
            // Type 1 is looked up in the player's own card list.
            if (card.type == 1 && card.cardSid > 0)
            {
                cInfo = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(card.cardSid);
            }
            else if (card.type == 2 && card.cardSid > 0)
            {
                // Type 2 reuses the matching object from selectFreeCard when there is one;
                // otherwise a new FreeCardInfo is built from the id, so a free card no longer on
                // offer still shows in the team.
                cInfo = GetFreeCard(card.cardSid);
                if (cInfo == null)
                {
                    FreeCardInfo fInfo = new FreeCardInfo();
                    fInfo.SetFreeCardData(card.cardSid);
                    cInfo = fInfo;
                }
            }
            team.SetBattle(j, cInfo);
        }
        // Reserve slots are decoded exactly like battle slots.
        for (int j = 0; j < _data.reserveCards.Count; j++)
        {
            core.LadderArenaTeam.cardType card = _data.reserveCards[j];
            CardInfo cInfo = null;
            if (card.type == 1 && card.cardSid > 0)
            {
                cInfo = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(card.cardSid);
            }
            else if (card.type == 2 && card.cardSid > 0)
            {
                cInfo = GetFreeCard(card.cardSid);
                if (cInfo == null)
                {
                    FreeCardInfo fInfo = new FreeCardInfo();
                    fInfo.SetFreeCardData(card.cardSid);
                    cInfo = fInfo;
                }
            }
            team.SetReserve(j, cInfo);
        }
    }

    /// <summary>
    /// Rebuilds the opponent's three teams from one payload: it resets the teams, builds equipment
    /// and camp-skill maps, sets the shared guardian from _player.teamLevel, turns the card list
    /// into a dictionary, fills every battle and reserve slot, and finally looks up the opponent's
    /// arena-school building level.
    /// </summary>
    public void RefreshOtherTeamDetail(List<core.LadderArenaTeam.data> _teamList, List<core.CardInfo.data> _cardList, List<core.EquipInfo.data> _equipList, List<int> _campList, int _guildPVPLv, core.GuardianInfo.data _guardianInfo, ArenaInfo _player)
    {
        for (int i = 0; i < otherTeamList.Length; i++)
        {
            otherTeamList[i] = new CardTeamData(TeamType.Normal);
        }

        Dictionary<long, List<EquipInfo>> equipMap = EquipInfo.GetCardEquipMap(_equipList);
        Dictionary<CampType, CampSkillInfo> campSkillList = CampSkillInfo.GetCampSkill(_campList);
        otherGuardianInfo.SetData(_guardianInfo, _player.teamLevel);
        // Keyed by sId. Entries with sId 0 or less are skipped and the first of any duplicates
        // wins, e.g. two entries with sId 7 keep the first, and that card gets its equipment from
        // equipMap once.
        Dictionary<long, CardInfo> cardList = new Dictionary<long, CardInfo>();
        foreach (core.CardInfo.data c in _cardList)
        {
            if (!cardList.ContainsKey(c.sId) && c.sId > 0)
            {
                CardInfo cInfo = new CardInfo();
                cInfo.SetData(c);
                if (equipMap.ContainsKey(cInfo.sId))
                {
                    cInfo.RefreshExtraEquips(equipMap[cInfo.sId]);
                }
                cardList.Add(cInfo.sId, cInfo);
            }
        }

        for (int i = 0; i < _teamList.Count; i++)
        {
            core.LadderArenaTeam.data t = _teamList[i];

            CardTeamData ladderTeam = otherTeamList[t.teamIndex - 1];
            // The loop count comes from the team's own battle slots, and battleCards is read at
            // the same index, so the entry must hold at least that many cards.
            for (int j = 0; j < ladderTeam.recordBattle.Count; j++)
            {
                core.LadderArenaTeam.cardType c = t.battleCards[j];
                CardInfo cInfo = null;
                if (c.type == 1 && c.cardSid > 0)
                {
                    // Type 1 is resolved only against cards sent in this payload, not the local
                    // player's cards; an id missing from the payload leaves the slot null.
                    cardList.TryGetValue(c.cardSid, out cInfo);
                }
                else if (c.type == 2 && c.cardSid > 0)
                {
                    // Type 2 always builds a new free card here, because selectFreeCard holds the
                    // local player's free cards and is not consulted.
                    FreeCardInfo fInfo = new FreeCardInfo();
                    fInfo.SetFreeCardData(c.cardSid);
                    cInfo = fInfo;
                }
                // Only non-null cards get the shared data, so every opponent card points at the
                // same campSkillList and otherGuardianInfo, and at the team it sits in.
                if (cInfo != null)
                {
                    cInfo.campSkillList = campSkillList;
                    cInfo.guardianInfo = otherGuardianInfo;
                    cInfo.team = ladderTeam;
                }
                ladderTeam.SetBattle(j, cInfo);
            }
            for (int j = 0; j < ladderTeam.recordReserve.Count; j++)
            {
                core.LadderArenaTeam.cardType c = t.reserveCards[j];
                CardInfo cInfo = null;
                if (c.type == 1 && c.cardSid > 0)
                {
                    cardList.TryGetValue(c.cardSid, out cInfo);
                }
                else if (c.type == 2 && c.cardSid > 0)
                {
                    FreeCardInfo fInfo = new FreeCardInfo();
                    fInfo.SetFreeCardData(c.cardSid);
                    cInfo = fInfo;
                }
                if (cInfo != null)
                {
                    cInfo.campSkillList = campSkillList;
                    cInfo.guardianInfo = otherGuardianInfo;
                    cInfo.team = ladderTeam;
                }
                ladderTeam.SetReserve(j, cInfo);
            }
        }
        otherPvpBuilding = RefGuildBuildingLevel.GetBuildingLevelData(GuildBuildingType.GBType_ArenaSchool, _guildPVPLv);
    }

    /// <summary>
    /// Linear search that returns the first card whose sId matches, or null when none does.
    /// </summary>
    public FreeCardInfo GetFreeCard(long _id)
    {
        for (int i = 0; i < selectFreeCard.Count; i++)
        {
            if (selectFreeCard[i].sId == _id)
            {
                return selectFreeCard[i] as FreeCardInfo;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns true as soon as any of the three ladder teams reports the id, and false when none
    /// does.
    /// </summary>
    public bool IsExistTeamBySid(long p)
    {
        bool hasCard = false;
        for (int i = 0; i < ladderTeamList.Length; i++)
        {
            if (ladderTeamList[i].IsExistTeamBySid((int)p))
            {
                hasCard = true;
                break;
            }
        }
        return hasCard;
    }

    //--------------------------send------------------------//

    public void Send_QueryLadderArenaInfo()
    {
        // If the ladder arena is not ready or unlocked, nothing is sent, so neither the info reply
        // nor the team-list request it triggers happens.
        if (!Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.LadderArena, false))
        {
            return;
        }
        Session.session.Send(make_C0ba0_LadderArena_QueryInfo.Make());
    }

    public void Send_SelectFreeCard(int _freeId)
    {
        Session.session.Send(make_C0ba6_LadderArena_SelectFreeCard.Make(_freeId));
    }

    public void Send_QueryTeamList()
    {
        Session.session.Send(make_C0bb0_LadderArena_TeamList.Make());
    }

    /// <summary>
    /// Sends all three teams with teamIndex 1 to 3, as the inverse of RefreshLadderTeamInfo: null
    /// becomes id 0 and type 0, a FreeCardInfo becomes type 2, and any other card type 1. E.g.
    /// battle slots [card with sId 5, null] are sent as {5,1} and {0,0}, and decoding the reply
    /// turns {0,0} back into null. Local teams change only when the reply arrives.
    /// </summary>
    public void Send_SaveLadderTeamList()
    {
        List<core.LadderArenaTeam.data> teamList = new List<core.LadderArenaTeam.data>();
        for (int i = 0; i < ladderTeamList.Length; i++)
        {
            core.LadderArenaTeam.data t = new core.LadderArenaTeam.data();
            t.teamIndex = i + 1;
            CardTeamData team = ladderTeamList[i];
            for (int j = 0; j < team.recordBattle.Count; j++)
            {
                core.LadderArenaTeam.cardType b = new core.LadderArenaTeam.cardType();
                if (team.recordBattle[j] == null)
                {
                    b.cardSid = 0;
                    b.type = 0;
                }
                else
                {
                    b.cardSid = team.recordBattle[j].sId;
                    b.type = team.recordBattle[j] is FreeCardInfo ? 2 : 1;
                }
                t.battleCards.Add(b);
            }
            for (int j = 0; j < team.recordReserve.Count; j++)
            {
                core.LadderArenaTeam.cardType r = new core.LadderArenaTeam.cardType();
                if (team.recordReserve[j] == null)
                {
                    r.cardSid = 0;
                    r.type = 0;
                }
                else
                {
                    r.cardSid = team.recordReserve[j].sId;
                    r.type = team.recordReserve[j] is FreeCardInfo ? 2 : 1;
                }
                t.reserveCards.Add(r);
            }
            teamList.Add(t);
        }
        Session.session.Send(make_C0bb1_LadderArena_SaveTeamList.Make(teamList));
    }

    public void Send_QueryFightRecordList()
    {
        Session.session.Send(make_C0bba_LadderArena_FightRecordList.Make());
    }

    public void Send_QueryFightRecordDetail(long _fightId, int _round)
    {
        Session.session.Send(make_C0bbb_LadderArena_FightRecordDetail.Make((int)_fightId, _round));
    }

    /// <summary>
    /// The difficulty enum is sent as its integer value, and S0bc0_LadderArenaRankList stores the
    /// reply in rankList.
    /// </summary>
    public void Send_QueryRankList(LadderDifficultyType _diff)
    {
        Session.session.Send(make_C0bc0_LadderArena_PlayerRank.Make((int)_diff));
    }

    public void Send_OtherTeamList(int _cid)
    {
        Session.session.Send(make_C0bc1_LadderArena_OtherTeamList.Make(_cid));
    }

    /// <summary>
    /// The reply goes to preRankList and preRank through the handler registered for code 196.
    /// </summary>
    public void Send_QueryBeforeRankList(LadderDifficultyType _diff)
    {
        Session.session.Send(make_C0bc4_LadderBeforeArena_PlayerRank.Make((int)_diff));
    }

    //--------------------------send------------------------//

    //--------------------------recieve------------------------//

    void S0ba0_LadderArenaInfo(CrystalNetClient.NetworkPacket _msg)
    {
        // Handles the full arena-info reply: own info, both free-card lists and season state, then
        // a team-list request.
        c2g.S_LadderArena_QueryInfo.data info = _msg.GetPacketData<c2g.S_LadderArena_QueryInfo.data>();
        ladderInfo.SetData(info.selfInfo);

        // Both lists are cleared so the reply replaces them; ids of 0 or less are skipped, e.g.
        // [3, 0, 8] yields two free cards.
        selectFreeCard.Clear();
        nextFreeCard.Clear();
        for (int i = 0; i < info.curCardList.Count; i++)
        {
            if (info.curCardList[i] <= 0) continue;
            FreeCardInfo f = new FreeCardInfo();
            f.SetFreeCardData(info.curCardList[i]);
            selectFreeCard.Add(f);
        }
        for (int i = 0; i < info.nextFreeList.Count; i++)
        {
            if (info.nextFreeList[i] <= 0) continue;
            FreeCardInfo f = new FreeCardInfo();
            f.SetFreeCardData(info.nextFreeList[i]);
            nextFreeCard.Add(f);
        }
        ladderSeason.SetData(info.ladderInfo);

        // The team list is requested only after selectFreeCard is refilled, so when the team-list
        // reply is decoded, type-2 slots resolve through GetFreeCard to these same objects.
        PluginSingleton<LadderArenaMgr>.Instance.Send_QueryTeamList();
    }

    void S0ba1_UpdatePlayerLadderInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LadderArena_PlayerInfoChange.data info = _msg.GetPacketData<c2g.S_LadderArena_PlayerInfoChange.data>();
        // Updates only the player's own ladder info; free cards, season and teams are left as they
        // are.
        ladderInfo.SetData(info.selfInfo);
    }

    void S0ba2_UpdateLadderSeasonInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LadderArena_StateChange.data info = _msg.GetPacketData<c2g.S_LadderArena_StateChange.data>();
        // Replaces the season state alone.
        ladderSeason.SetData(info.ladderInfo);
    }

    void S0ba6_SelectFreeCard(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LadderArena_SelectFreeCard.data info = _msg.GetPacketData<c2g.S_LadderArena_SelectFreeCard.data>();
        // Rebuilds both free-card lists the same way as the arena-info reply, so the lists always
        // hold exactly what the last of these three replies carried.
        selectFreeCard.Clear();
        nextFreeCard.Clear();
        for (int i = 0; i < info.curCardList.Count; i++)
        {
            if (info.curCardList[i] <= 0) continue;
            FreeCardInfo f = new FreeCardInfo();
            f.SetFreeCardData(info.curCardList[i]);
            selectFreeCard.Add(f);
        }
        for (int i = 0; i < info.nextFreeList.Count; i++)
        {
            if (info.nextFreeList[i] <= 0) continue;
            FreeCardInfo f = new FreeCardInfo();
            f.SetFreeCardData(info.nextFreeList[i]);
            nextFreeCard.Add(f);
        }
    }

    void S0ba7_UpdateFreeCard(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LadderArena_UpdateFreeCard.data info = _msg.GetPacketData<c2g.S_LadderArena_UpdateFreeCard.data>();
        // Same list rebuild again, for the free-card update message.
        selectFreeCard.Clear();
        nextFreeCard.Clear();
        for (int i = 0; i < info.curCardList.Count; i++)
        {
            if (info.curCardList[i] <= 0) continue;
            FreeCardInfo f = new FreeCardInfo();
            f.SetFreeCardData(info.curCardList[i]);
            selectFreeCard.Add(f);
        }
        for (int i = 0; i < info.nextFreeList.Count; i++)
        {
            if (info.nextFreeList[i] <= 0) continue;
            FreeCardInfo f = new FreeCardInfo();
            f.SetFreeCardData(info.nextFreeList[i]);
            nextFreeCard.Add(f);
        }
    }

    void S0bb0_GetLadderTeamList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LadderArena_TeamList.data info = _msg.GetPacketData<c2g.S_LadderArena_TeamList.data>();
        // The teams are recreated before decoding, so a team missing from the reply ends up empty
        // instead of keeping its old cards.
        for (int i = 0; i < ladderTeamList.Length; i++)
        {
            ladderTeamList[i] = new CardTeamData((TeamType)TeamType.Ladder_1 + i);
        }
        for (int i = 0; i < info.teamList.Count; i++)
        {
            RefreshLadderTeamInfo(info.teamList[i]);
        }
    }

    void S0bb1_SaveLadderTeamList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LadderArena_SaveTeamList.data info = _msg.GetPacketData<c2g.S_LadderArena_SaveTeamList.data>();
        // On success the teams are rebuilt from the list the reply carries. On failure the result
        // code text is shown, and the local teams, with any unsaved edits, stay unchanged.
        if (info.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            for (int i = 0; i < ladderTeamList.Length; i++)
            {
                ladderTeamList[i] = new CardTeamData((TeamType)TeamType.Ladder_1 + i);
            }
            for (int i = 0; i < info.teamList.Count; i++)
            {
                RefreshLadderTeamInfo(info.teamList[i]);
            }
        }
        else
        {
            GameMessage.ShowMessage(info.ret.ToString());
        }
    }

    void S0bba_GetFightRecordList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LadderArena_FightRecordList.data info = _msg.GetPacketData<c2g.S_LadderArena_FightRecordList.data>();
        // The list is replaced on every reply and then ordered by LadderFightRecord.Sort.
        recordList.Clear();
        for (int i = 0; i < info.reviewList.Count; i++)
        {
            LadderFightRecord record = new LadderFightRecord();
            record.SetData(info.reviewList[i]);
            recordList.Add(record);
        }
        recordList.Sort(LadderFightRecord.Sort);
    }

    void S0bbb_GetFightRecordDetail(CrystalNetClient.NetworkPacket _msg)
    {
    }

    void S0bc0_LadderArenaRankList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LadderArena_PlayerRank.data info = _msg.GetPacketData<c2g.S_LadderArena_PlayerRank.data>();
        // rankList keeps the order received; unlike preRankList it is not sorted here.
        rankList.Clear();
        curRank = 0;
        curScore = 0;
        for (int i = 0; i < info.rankList.Count; i++)
        {
            LadderArenaInfo ladder = new LadderArenaInfo();
            ladder.SetData(info.rankList[i]);
            if (ladder.isSelf)
            {
                curRank = ladder.ranking;
                // The score is cast to int for curScore.
                curScore = (int)ladder.score;
            }
            rankList.Add(ladder);
        }
    }

    void C0bc4_LadderBeforeArena_PlayerRank(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LadderBeforeArena_PlayerRank.data info = _msg.GetPacketData<c2g.S_LadderBeforeArena_PlayerRank.data>();
        preRankList.Clear();
        // -1 marks that no entry for the player has been found yet.
        preRank = -1;
        for (int i = 0; i < info.beforeRankList.Count; i++)
        {
            LadderArenaInfo ladder = new LadderArenaInfo();
            ladder.SetData(info.beforeRankList[i]);
            if (ladder.isSelf)
            {
                preRank = ladder.ranking;
            }
            preRankList.Add(ladder);
        }
        // Sorting runs after the scan, and preRank comes from the entry's ranking field, not from
        // its place in the sorted list.
        preRankList.Sort(LadderArenaInfo.Sort);
    }

    void S0bc1_OtherPlayerTeamList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_LadderArena_OtherTeamList.data info = _msg.GetPacketData<c2g.S_LadderArena_OtherTeamList.data>();
        // The guardian level comes from otherPlayerInfo.teamLevel, which this handler reads but
        // does not set.
        RefreshOtherTeamDetail(info.fightInfo.teamList, info.fightInfo.cardList, info.fightInfo.equipList, info.fightInfo.campList, info.fightInfo.guildPVPLv, info.fightInfo.guardianInfo, otherPlayerInfo);
    }

    //--------------------------recieve------------------------//
}
