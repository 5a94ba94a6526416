/*
 * Holds the client's view of the guild war and fills it from the server's answers. Init registers
 * sixteen handlers, with two opcodes sharing each of two handlers, and Clear removes the same
 * ones. Most lists are replaced whole by their answers; single stronghold updates and defence
 * teams are merged by id. A plunder runs in order: the prepare answer stores the defender and its
 * team, the begin answer starts a PvE or PvP battle, Send_CommitGuildWarFight records the result,
 * and the commit answer opens the result window with that result. The Send_ methods only build and
 * send requests.
 */
using System;
using System.Collections.Generic;
using c2g;
using CrystalNetClient;

/// <summary>
/// The guild war state of the player's guild: the stage and its end, the strongholds and their
/// defences, sign-ups, ranks and logs, and the plunder fight in progress. Filled from the server's
/// guild war messages (opcode 10).
/// </summary>
public class GuildWarMgr : Singleton<GuildWarMgr>
{
    /// <summary>
    /// The war's stage and the guild's sign-ups and score in it.
    /// </summary>
    public class GuildWarInfo
    {
        /// <summary>
        /// Stays Close and the current time until the first info answer arrives.
        /// </summary>
        public GuildWarState state = GuildWarState.Close;
        public DateTime stageDueTime = DateTime.Now;
        public int signupCount;
        public int score;
    }

    public GuildWarInfo guildWarInfo = new GuildWarInfo();
    public List<StrongHoldInfo> strongHoldList = new List<StrongHoldInfo>();
    public List<GuildPointInfo> pointInfoList = new List<GuildPointInfo>();
    /// <summary>
    /// Run after each full stronghold list answer, but not after single stronghold updates.
    /// </summary>
    public List<EventDelegate> StrongHoldListCall = new List<EventDelegate>();
    //报名查看的据点的报名公会
    public List<GuildRankInfo> signupGuildList = new List<GuildRankInfo>();
    //抢夺准备中的公会排名
    public List<GuildRankInfo> plunderGuildList = new List<GuildRankInfo>();
    public List<GuildRankInfo> weekRank = new List<GuildRankInfo>();
    //排行榜
    public List<GuildWarRankInfo> guildRankList = new List<GuildWarRankInfo>();
    public List<ArenaOpponentInfo> singleRankList = new List<ArenaOpponentInfo>();
    /// <summary>
    /// After a guild rank answer this field and guildRankList refer to the same list object; the
    /// two player rank lists below are likewise shared.
    /// </summary>
    public List<GuildWarRankInfo> guildRankSingleList = new List<GuildWarRankInfo>();
    public List<ArenaOpponentInfo> singleRankSingleList = new List<ArenaOpponentInfo>();
    /// <summary>
    /// Set from the selfRank value of each guild rank and player rank answer.
    /// </summary>
    public int myGuildSelfRank;
    public int mySingleSelfRank;
    public List<GuildLogInfo> guildWarLogList = new List<GuildLogInfo>();
    public List<ArenaRecordInfo> fightRecord = new List<ArenaRecordInfo>();
    //抢夺战
    public ArenaOpponentInfo defender;
    /// <summary>
    /// Replaced rather than emptied by each successful prepare answer, and left empty when that
    /// answer has no defender.
    /// </summary>
    public CardTeamData defenderTeam = new CardTeamData(TeamType.GuildWar);
    public CardTeamData viewTeamData;
    public int fightCount;
    /// <summary>
    /// Passed with both teams into the PvP battle; it is not filled here.
    /// </summary>
    public Dictionary<int, TDMineInfo.tdCardInfo> teamHpList = new Dictionary<int, TDMineInfo.tdCardInfo>();
    public List<DamageRecordInfo> damageRecordList = new List<DamageRecordInfo>();
    public List<RewardStruct> prize = new List<RewardStruct>();
    // The result of the plunder fight committed last, which its result window shows.
    public core.ProtoEnum.FightResult fightResult;

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x10, S0a10_GuildWarInfo, true);
        // Both opcodes are decoded as the same info answer, so they share one handler; 0x24 and
        // 0x25 below do the same.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x11, S0a10_GuildWarInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x21, S0a21_StrongHoldList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x23, S0a23_UpdateStrongHold, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x24, S0a24_PointTeam, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x25, S0a24_PointTeam, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x28, S0a28_EnterPlunderPrepare, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x2a, S0a2a_BeginPlunderFight, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x2b, S0a2b_CommitFight, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x41, S0a41_WeekRank, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x33, S0a33_GuildRankList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x34, S0a34_PlayerRankList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x35, S0a35_Logs, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x36, S0a36_SignupInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x38, S0a38_QueryFightRecord, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x39, S0a39_RecordDetail, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x10, S0a10_GuildWarInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x11, S0a10_GuildWarInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x21, S0a21_StrongHoldList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x23, S0a23_UpdateStrongHold);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x24, S0a24_PointTeam);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x25, S0a24_PointTeam);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x28, S0a28_EnterPlunderPrepare);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x2a, S0a2a_BeginPlunderFight);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x2b, S0a2b_CommitFight);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x41, S0a41_WeekRank);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x33, S0a33_GuildRankList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x34, S0a34_PlayerRankList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x35, S0a35_Logs);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x36, S0a36_SignupInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x38, S0a38_QueryFightRecord);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x39, S0a39_RecordDetail);
    }

    #region 接收
    private void S0a10_GuildWarInfo(NetworkPacket _msg)
    {
        c2g.S_GuildWarInfo.data data = _msg.GetPacketData<c2g.S_GuildWarInfo.data>();
        guildWarInfo.state = (GuildWarState)data.state;
        // The seconds are multiplied by 1000L, so the product is a long; e.g. 3,000,000 s gives
        // 3,000,000,000 ms, which is beyond int's range.
        guildWarInfo.stageDueTime = TimeUtil.FromUTC(data.stageDueTime * 1000L);
        guildWarInfo.signupCount = data.signupCount;
        guildWarInfo.score = data.score;
    }

    private void S0a21_StrongHoldList(NetworkPacket _msg)
    {
        c2g.S_GuildWar_StrongHoldList.data data = _msg.GetPacketData<c2g.S_GuildWar_StrongHoldList.data>();
        // The list is rebuilt from scratch, so strongholds missing from the answer are dropped
        // before the callbacks run.
        strongHoldList.Clear();
        foreach (core.StrongHoldInfo.data hold in data.holdList)
        {
            StrongHoldInfo info = new StrongHoldInfo();
            info.SetData(hold);
            strongHoldList.Add(info);
        }
        EventDelegate.Execute(StrongHoldListCall);
    }

    private void S0a23_UpdateStrongHold(NetworkPacket _msg)
    {
        c2g.S_GuildWar_UpdateStrongHoldInfo.data data = _msg.GetPacketData<c2g.S_GuildWar_UpdateStrongHoldInfo.data>();
        // Merged by id. Unlike the full list answer, this does not run StrongHoldListCall.
        StrongHoldInfo info = GetStrongHoldInfo(data.holdInfo.id);
        if (info == null)
        {
            info = new StrongHoldInfo();
            strongHoldList.Add(info);
        }
        info.SetData(data.holdInfo);
    }

    private void S0a24_PointTeam(NetworkPacket _msg)
    {
        c2g.S_GuildWar_PointTeam.data data = _msg.GetPacketData<c2g.S_GuildWar_PointTeam.data>();
        // GetGuildPointInfo creates the entry when it is missing, so a defence answer always has a
        // place to go.
        GuildPointInfo point = GetGuildPointInfo(data.id);
        point.reviveAmount = data.reviveAmount;
        point.defenderList.Clear();
        foreach (core.PointTeamInfo.data team in data.teams)
        {
            PointTeamInfo info = new PointTeamInfo();
            info.SetData(data.id, team);
            point.defenderList.Add(info);
        }
        // Sorted ascending by position; e.g. positions 3, 1, 2 end up as 1, 2, 3.
        point.defenderList.Sort((a, b) => a.position.CompareTo(b.position));
    }

    private void S0a28_EnterPlunderPrepare(NetworkPacket _msg)
    {
        c2g.S_GuildWar_EnterPlunderPrepare.data data = _msg.GetPacketData<c2g.S_GuildWar_EnterPlunderPrepare.data>();
        // On failure the previous fightCount, defender and team stay in place.
        if (data.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.ret.ToString());
            return;
        }
        fightCount = data.fightCount;
        // Reset before reading the answer, so an answer with no defender leaves no team from an
        // earlier prepare.
        defender = null;
        defenderTeam = new CardTeamData(TeamType.GuildWar);
        if (data.defender != null)
        {
            PointTeamInfo team = new PointTeamInfo();
            team.SetData(data.id, data.defender);
            defender = new ArenaOpponentInfo();
            defender.cid = team.cid;
            defender.name = team.name;
            defender.icon = team.icon;
            defender.teamLevel = team.ownerLevel;
            defender.fightPower = team.power;
            // This team is what the begin answer later sends into a PvP battle.
            defenderTeam = team.teamData;
        }
        plunderGuildList = data.guilds.ConvertAll(ToGuildRankInfo);
    }

    private void S0a2a_BeginPlunderFight(NetworkPacket _msg)
    {
        c2g.S_GuildWar_BeginPlunderFight.data data = _msg.GetPacketData<c2g.S_GuildWar_BeginPlunderFight.data>();
        if (data.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.ret.ToString());
            return;
        }
        StrongHoldInfo hold = GetStrongHoldInfo(data.id);
        CardTeamData team = Singleton<CardTeamMgr>.Instance.normalTeam;
        // Example: a stronghold that is Empty, or has a garrison count of 0, starts PvE on its
        // EmptyLevelID; one with a garrison of 2 starts PvP on its PlunderLevelID.
        if (hold.state == StrongHoldState.Empty || hold.garrisonCount <= 0)
        {
            Send.SendMsg(SendType.CreatGuildBattlePve, hold.strongHold.EmptyLevelID);
        }
        else
        {
            // The player's normal team attacks the defender team stored by the last prepare
            // answer.
            Send.SendMsg(SendType.CreatGuildBattlePvp, team.recordBattle, team.recordReserve, null,
                defenderTeam.recordBattle, defenderTeam.recordReserve, null, hold.strongHold.PlunderLevelID, teamHpList);
        }
    }

    private void S0a2b_CommitFight(NetworkPacket _msg)
    {
        c2g.S_GuildWar_CommitFight.data data = _msg.GetPacketData<c2g.S_GuildWar_CommitFight.data>();
        // prize keeps the converted rewards, while the window is given the raw prize items from
        // the answer.
        prize.Clear();
        foreach (core.PrizeItem.data item in data.prize)
        {
            prize.Add(new RewardStruct(RefUniformItem.GetRef(item.uniformId), item.number));
        }
        // The win flag comes from fightResult, which Send_CommitGuildWarFight sets, so the send
        // has to come before this answer.
        BaseWindowWrapper<ArenaResultWindow>.instance.OpenGuildBattlePvp(fightResult == core.ProtoEnum.FightResult.FightResult_Win, data.prize);
    }

    private void S0a41_WeekRank(NetworkPacket _msg)
    {
        weekRank = _msg.GetPacketData<c2g.S_GuildWar_WeekRank.data>().guilds.ConvertAll(ToGuildRankInfo);
    }

    private void S0a33_GuildRankList(NetworkPacket _msg)
    {
        c2g.S_GuildWar_GuildRankList.data data = _msg.GetPacketData<c2g.S_GuildWar_GuildRankList.data>();
        guildRankSingleList = data.guilds.ConvertAll(guild =>
        {
            GuildWarRankInfo info = new GuildWarRankInfo();
            info.SetData(guild);
            return info;
        });
        // No copy is made; both names point at the list just built.
        guildRankList = guildRankSingleList;
        myGuildSelfRank = data.selfRank;
    }

    private void S0a34_PlayerRankList(NetworkPacket _msg)
    {
        c2g.S_GuildWar_PlayerRankList.data data = _msg.GetPacketData<c2g.S_GuildWar_PlayerRankList.data>();
        singleRankSingleList = data.players.ConvertAll(player =>
        {
            ArenaOpponentInfo info = new ArenaOpponentInfo();
            info.cid = player.cid;
            info.name = player.name;
            info.teamLevel = player.lv;
            info.icon = player.icon;
            info.guildName = player.guildName;
            info.ranking = player.rank;
            info.score = player.score;
            info.serverID = player.serverID;
            // Marks the player's own entry by comparing cids.
            info.isSelf = player.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id;
            return info;
        });
        singleRankList = singleRankSingleList;
        mySingleSelfRank = data.selfRank;
    }

    private void S0a35_Logs(NetworkPacket _msg)
    {
        guildWarLogList = _msg.GetPacketData<c2g.S_GuildWar_Logs.data>().logs.ConvertAll(log =>
        {
            GuildLogInfo info = new GuildLogInfo();
            info.SetData(log);
            return info;
        });
    }

    private void S0a36_SignupInfo(NetworkPacket _msg)
    {
        signupGuildList = _msg.GetPacketData<c2g.S_GuildWar_SignupInfo.data>().guilds.ConvertAll(ToGuildRankInfo);
    }

    private void S0a38_QueryFightRecord(NetworkPacket _msg)
    {
        fightRecord = _msg.GetPacketData<c2g.S_GuildWar_QueryFightRecord.data>().summaryList.ConvertAll(summary =>
        {
            ArenaRecordInfo record = new ArenaRecordInfo();
            record.SetData(summary);
            return record;
        });
    }

    private void S0a39_RecordDetail(NetworkPacket _msg)
    {
        BaseWindowWrapper<ArenaDamageStatisticsWindow>.instance.OpenRecoredInfo(_msg.GetPacketData<c2g.S_GuildWar_RecordDetail.data>().fightDetail);
    }

    /// <summary>
    /// Shared converter for every ConvertAll that builds GuildRankInfo lists.
    /// </summary>
    private static GuildRankInfo ToGuildRankInfo(core.GuildRankInfo.data _data)
    {
        GuildRankInfo info = new GuildRankInfo();
        info.SetData(_data);
        return info;
    }
    #endregion

    #region 发送
    public void Send_QueryGuildWarInfo()
    {
        Launch.session.Send(make_C0a10_GuildWarInfo.Make());
    }

    public void Send_QueryStrongHoldList()
    {
        Launch.session.Send(make_C0a21_GuildWar_StrongHoldList.Make());
    }

    public void Send_QueryPointTeam(int _id)
    {
        Launch.session.Send(make_C0a24_GuildWar_QueryPointTeam.Make(_id));
    }

    public void Send_KickOutPointTeam(int _id, int _cid)
    {
        Launch.session.Send(make_C0a26_GuildWar_KickOutPointTeam.Make(_id, _cid));
    }

    public void Send_SortPointTeam(int _id, List<int> _cids)
    {
        Launch.session.Send(make_C0a27_GuildWar_SortPointTeam.Make(_id, _cids));
    }

    public void Send_EnterPlunderPrepare(int _id)
    {
        Launch.session.Send(make_C0a28_GuildWar_EnterPlunderPrepare.Make(_id));
    }

    public void Send_ExitPlunderPrepare(int _id)
    {
        Launch.session.Send(make_C0a29_GuildWar_ExitPlunderPrepare.Make(_id));
    }

    public void Send_BeginPlunderFight(int _id)
    {
        Launch.session.Send(make_C0a2a_GuildWar_BeginPlunderFight.Make(_id));
    }

    public void Send_CommitGuildWarFight(core.ProtoEnum.FightResult _result, List<core.FightCheck.data> _checks)
    {
        // Stored before sending, so the commit answer can read it when it arrives.
        fightResult = _result;
        Launch.session.Send(make_C0a2b_GuildWar_CommitFight.Make(_result, _checks));
    }

    public void Send_BuyChallengeTimes()
    {
        Launch.session.Send(make_C0a2c_GuildWar_BuyChallengeTimes.Make());
    }

    public void Send_QueryGuildWarRankList()
    {
        Launch.session.Send(make_C0a41_GuildWar_WeekRank.Make());
    }

    public void Send_GuildWarRankList()
    {
        Launch.session.Send(make_C0a33_GuildWar_GuildRankList.Make());
    }

    public void Send_GuildWarSingleRankList()
    {
        Launch.session.Send(make_C0a34_GuildWar_PlayerRankList.Make());
    }

    public void Send_GuildWarLog()
    {
        Launch.session.Send(make_C0a35_GuildWar_Logs.Make());
    }

    public void Send_GuildPointSignupInfo(int _id)
    {
        Launch.session.Send(make_C0a36_GuildWar_SignupInfo.Make(_id));
    }

    public void Send_SignupGuildPoint(int _id)
    {
        Launch.session.Send(make_C0a37_GuildWar_Signup.Make(_id));
    }

    public void Send_QueryFightRecord(int _id)
    {
        Launch.session.Send(make_C0a38_GuildWar_QueryFightRecord.Make(_id));
    }

    public void Send_QueryRecordDetail(long _fightID)
    {
        Launch.session.Send(make_C0a39_GuildWar_RecordDetail.Make(_fightID));
    }
    #endregion

    public StrongHoldInfo GetStrongHoldInfo(int _id)
    {
        return strongHoldList.Find(info => info.id == _id);
    }

    /// <summary>
    /// The stronghold's defence, empty until the server's answer fills it: the defence window opens
    /// on it before the answer comes.
    /// </summary>
    public GuildPointInfo GetGuildPointInfo(int _id)
    {
        GuildPointInfo point = pointInfoList.Find(info => info.id == _id);
        if (point == null)
        {
            StrongHoldInfo hold = GetStrongHoldInfo(_id);
            // The quality is null when the stronghold isn't in strongHoldList yet, and it is set
            // only when the entry is created.
            point = new GuildPointInfo { id = _id, strongHoldQuality = hold == null ? null : hold.strongHoldQuality };
            pointInfoList.Add(point);
        }
        return point;
    }

    /// <summary>
    /// How many strongholds of each quality the player's guild holds.
    /// </summary>
    public Dictionary<StrongHoldQuality, int> GetQualityCounts()
    {
        Dictionary<StrongHoldQuality, int> counts = new Dictionary<StrongHoldQuality, int>();
        foreach (StrongHoldInfo info in strongHoldList)
        {
            // Skips empty strongholds, strongholds of other guilds and strongholds without table
            // data.
            if (info.state == StrongHoldState.Empty || info.guildID != Singleton<GuildMgr>.Instance.guildInfo.sid || info.strongHold == null)
            {
                continue;
            }
            int count;
            // TryGetValue leaves count at 0 when the quality is absent, so the first stronghold of
            // a quality stores 1.
            counts.TryGetValue(info.strongHold.Quality, out count);
            counts[info.strongHold.Quality] = count + 1;
        }
        return counts;
    }

    /// <summary>
    /// The card defends one of the guild's strongholds.
    /// </summary>
    public bool IsExistCardInGuildWar(int _sid)
    {
        foreach (GuildPointInfo point in pointInfoList)
        {
            foreach (PointTeamInfo team in point.defenderList)
            {
                // Only the player's own teams count, and only defences already cached in
                // pointInfoList are searched.
                if (team.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id && team.teamData.GetCardInfo(_sid) != null)
                {
                    return true;
                }
            }
        }
        return false;
    }
}
