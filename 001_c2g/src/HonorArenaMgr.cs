/*
 * Keeps the client's copy of the glory arena state. Init registers handlers for message group 23.
 * Each Send method sends a request, and the matching private handler stores the server's reply in
 * public fields that other code reads. Durations the server sends in seconds become absolute
 * DateTime values counted from DateTime.Now when the reply arrives. Before calling
 * SendGloryArenaInvest, the caller must set tryInvestPlayerInfo, and the rank-list handler marks
 * the invested player using investPlayerInfo. Clear unregisters the same ten handlers that Init
 * registers.
 */
using c2g;
using core;
using core.ProtoEnum;
using System;
using System.Collections.Generic;
using UnityEngine;


public class HonorArenaMgr : Singleton<HonorArenaMgr>
{
    public string HonorAttacklTeamKey = "GloryAttackTeam";
    /// <summary>
    /// Stays null until the first arena-info reply arrives; NowBegin checks for null before reading
    /// it.
    /// </summary>
    public c2g.S_GetGloryArenaInfo.data arenaInfo;
    /// <summary>
    /// Stays null until the first player-info reply arrives. The rank-reward, buy-times and
    /// reset-CD handlers and GetFinalScore read or change its fields, so they rely on that reply
    /// having come first.
    /// </summary>
    public c2g.S_GetGloryArenaPlayerInfo.data arenaPlayerInfo;
    public List<ArenaRecordInfo> recordList = new List<ArenaRecordInfo>();

    /// <summary>
    /// Rebuilt in place on every player-info reply, mostly from local player data; only score comes
    /// from the server's rank.
    /// </summary>
    public ArenaInfo playerHonorInfo = new ArenaInfo();
    public List<ArenaOpponentInfo> challengeList = new List<ArenaOpponentInfo>();
    public List<ArenaOpponentInfo> curRankList = new List<ArenaOpponentInfo>();
    public List<ArenaOpponentInfo> lastRankList = new List<ArenaOpponentInfo>();

    /// <summary>
    /// The player the local user has voted for. Its cid decides which rank entries get
    /// SetSelfVote(true). The rank-list reply updates it in place, a successful invest replaces it,
    /// and ClearData resets it.
    /// </summary>
    public ArenaOpponentInfo investPlayerInfo = new ArenaOpponentInfo();
    /// <summary>
    /// Set by the caller before SendGloryArenaInvest. On success the object itself is assigned to
    /// investPlayerInfo, so both fields then refer to one instance.
    /// </summary>
    public ArenaOpponentInfo tryInvestPlayerInfo = new ArenaOpponentInfo();
    public int investReward;
    /// <summary>
    /// Taken from the rank-list reply and lowered by one on each successful like until the next
    /// rank-list reply overwrites it.
    /// </summary>
    public int todayPariseTime;

    public int beginFightRank;

    /// <summary>
    /// switchTime and investTime come from arena info; fightRecoverTime and fightCDTime come from
    /// player info.
    /// </summary>
    public DateTime switchTime;
    public DateTime fightRecoverTime;
    public DateTime fightCDTime;
    public DateTime investTime;

    public bool isFinalState;
    public bool needShowRecordFlag;
    HonorArenaVoteInfo goldVoteInfo;
    HonorArenaVoteInfo crystalVoteInfo;

    public void Init()
    {
        // Each handler is keyed by group 23 and a message id. Clear must pass the same group, id
        // and method to remove it.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 1, GetGloryArenaInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 2, GetGloryArenaRankList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 4, GloryArenaLike, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 5, GloryArenaInvest, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 6, GetGloryArenaPlayerInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 7, GetGloryArenaRankRewards, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 8, QueryGloryArenaFightReviewList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 9, ReadGloryArenaFightReview, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 10, BuyGloryArenaFightTimes, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 14, ResetGloryArenaFightCD, true);
        
    }

    /// <summary>
    /// Resets only the invested player; the rank lists, challenge list and other cached values keep
    /// their old contents.
    /// </summary>
    public void ClearData()
    {
        investPlayerInfo = new ArenaOpponentInfo();
        
    }

    public HonorArenaVoteInfo GoldVoteInfo
    {
        get
        {
            // Built on first access from the current config values; later reads return the same
            // object and do not read the config again.
            if (goldVoteInfo == null)
            {
                goldVoteInfo = new HonorArenaVoteInfo();
                // The final true marks the gold vote; the crystal vote passes false.
                goldVoteInfo.SetData(PluginSingleton<GeneralDefine>.Instance.GloryArena_InvestMaxGold, PluginSingleton<GeneralDefine>.Instance.GloryArena_InvestRatioGold,true);
            }
            return goldVoteInfo;
        }
    }

    public HonorArenaVoteInfo CrystalVoteInfo
    {
        get
        {
            if (crystalVoteInfo == null)
            {
                crystalVoteInfo = new HonorArenaVoteInfo();
                crystalVoteInfo.SetData(PluginSingleton<GeneralDefine>.Instance.GloryArena_InvestMaxCrystal, PluginSingleton<GeneralDefine>.Instance.GloryArena_InvestRatioCrystal, false);
            }
            return crystalVoteInfo;
        }
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 1, GetGloryArenaInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 2, GetGloryArenaRankList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 4, GloryArenaLike);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 5, GloryArenaInvest);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 6, GetGloryArenaPlayerInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 7, GetGloryArenaRankRewards);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 8, QueryGloryArenaFightReviewList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 9, ReadGloryArenaFightReview);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 10, BuyGloryArenaFightTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 14, ResetGloryArenaFightCD);
    }
    /// <summary>
    /// 发送请求获取荣耀竞技场数据协议
    /// </summary>
    public void SendGetGloryArenaInfo()
    {
        Session.session.Send(make_C1701_GetGloryArenaInfo.Make());
    }
    /// <summary>
    /// 获取荣耀竞技场数据协议(S)
    /// </summary>
    private void GetGloryArenaInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GetGloryArenaInfo.data data = _msg.GetPacketData<c2g.S_GetGloryArenaInfo.data>();
        arenaInfo = data;
        // The time is based on the device clock. For example, switchtime = 3600 gives one hour
        // after the reply arrived.
        switchTime = DateTime.Now.AddSeconds(data.switchtime);
        investTime = DateTime.Now.AddSeconds(data.investtime);
        // Cached so callers need not compare the status themselves; it is refreshed only by this
        // reply.
        isFinalState = arenaInfo.status == GloryArenaStatus.GloryArena_Finnal;
    }

    /// <summary>
    /// 发送请求获取荣耀竞技场排行榜协议
    /// </summary>
    public void SendGetGloryArenaRankList()
    {
        Session.session.Send(make_C1702_GetGloryArenaRankList.Make());
    }
    /// <summary>
    /// 获取荣耀竞技场排行榜协议(S)
    /// </summary>
    private void GetGloryArenaRankList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GloryArenaRankList.data data = _msg.GetPacketData<c2g.S_GloryArenaRankList.data>();


        // SetData changes the existing object rather than replacing it, so any other reference to
        // it, such as tryInvestPlayerInfo after a successful invest, sees the new values.
        investPlayerInfo.SetData(data.investPlayer);

        todayPariseTime = data.likeTimes;
        investReward = data.investReward;

        curRankList.Clear();
        lastRankList.Clear();
        // Both lists are rebuilt from scratch on each reply. The cid != 0 test stops an empty
        // invested player (cid 0) from matching rank entries that also have cid 0.
        for (int i = 0; i < data.curRankList.Count; i++)
        {
            core.PlayerRankInfo.data value = data.curRankList[i];
            ArenaOpponentInfo info = new ArenaOpponentInfo();
            info.SetData(value);
            info.SetSelfVote(value.cid != 0 && value.cid == investPlayerInfo.cid);
            curRankList.Add(info);
        }

        for (int i = 0; i < data.preRankList.Count; i++)
        {
            core.PlayerRankInfo.data value = data.preRankList[i];
            ArenaOpponentInfo info = new ArenaOpponentInfo();
            info.SetData(value);
            info.SetSelfVote(value.cid != 0 && value.cid == investPlayerInfo.cid);
            lastRankList.Add(info);
        }
    }

    /// <summary>
    /// 荣耀竞技场点赞
    /// </summary>
    public void SendGloryArenaLike(int cid)
    {
        Session.session.Send(make_C1704_GloryArenaLike.Make(cid));
    }
    /// <summary>
    /// 荣耀竞技场点赞(S)
    /// 点赞
    /// </summary>
    private void GloryArenaLike(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GloryArenaLike.data data = _msg.GetPacketData<c2g.S_GloryArenaLike.data>();
        if (data.result == GloryResult.Glory_Success)
        {
            // The liked player's prize is shown to the user as a reward message.
            WinMsg.SendMsg(WinMsgType.GetReward, new RewardStruct(PrizeType.EvolveStone, 0, data.prize));
            todayPariseTime--;
        }
        else
        {
            // On failure, the result enum's name is passed as the notice text.
            GameMessage.ShowSystemNoticeEx(data.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    /// <summary>
    /// 荣耀竞技场投注
    /// </summary>
    public void SendGloryArenaInvest(int cid , int moneyType , int amount)
    {
        Session.session.Send(make_C1705_GloryArenaInvest.Make(cid, moneyType, amount));
    }
    /// <summary>
    /// 荣耀竞技场投注(S)
    /// </summary>
    private void GloryArenaInvest(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GloryArenaInvest.data data = _msg.GetPacketData<c2g.S_GloryArenaInvest.data>();
        if (data.result == GloryResult.Glory_Success)
        {
            // The reference is copied, not the data, so later changes to tryInvestPlayerInfo also
            // show up in investPlayerInfo.
            investPlayerInfo = tryInvestPlayerInfo;
            // Replaces the stored reward with the prize for this vote.
            investReward = data.prize;
        }
        else
        {
            GameMessage.ShowSystemNoticeEx(data.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    /// <summary>
    /// 发送荣耀竞技场个人信息获取
    /// </summary>
    public void SendGetGloryArenaPlayerInfo()
    {
        Session.session.Send(make_C1706_GetGloryArenaPlayerInfo.Make());
    } 
    /// <summary>
    /// 荣耀竞技场个人信息获取(S)
    /// </summary>
    private void GetGloryArenaPlayerInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GetGloryArenaPlayerInfo.data data = _msg.GetPacketData<c2g.S_GetGloryArenaPlayerInfo.data>();
        arenaPlayerInfo = data;
        challengeList.Clear();
        for (int i = 0; i < data.defenders.Count; i++)
        {
            ArenaOpponentInfo info = new ArenaOpponentInfo();
            info.SetData(data.defenders[i]);
            challengeList.Add(info);
        }
        // Builds the player's own entry from several managers, so PlayerInforMgr, CardTeamMgr,
        // GuildMgr and LoginMgr must already hold data when this reply arrives.
        var player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        playerHonorInfo.cid = (int)player.id;
        // The server's rank value is stored in the score field.
        playerHonorInfo.score = data.rank;
        playerHonorInfo.icon = player.iconId;
        // Fight power is worked out locally from the current honor attack team, not sent by the
        // server.
        playerHonorInfo.fightPower = Singleton<CardTeamMgr>.Instance.honorAttackTeam.GetTeamPower();
        playerHonorInfo.name = player.name;
        playerHonorInfo.teamLevel = player.teamLevel;
        playerHonorInfo.guildName = Singleton<GuildMgr>.Instance.guildInfo.name;
        playerHonorInfo.vipLevel = player.vipLevel.VIPLevel;
        playerHonorInfo.serverID = Singleton<LoginMgr>.Instance.serverID;
        playerHonorInfo.borderId = Singleton<PlayerInforMgr>.Instance.playerInfo.borderId;
        playerHonorInfo.isSelf = true;
        // Both countdowns restart from the moment the reply arrives.
        fightCDTime = DateTime.Now.AddSeconds(data.fightCD);
        fightRecoverTime = DateTime.Now.AddSeconds(data.fightRecoverTime);
    }

    /// <summary>
    /// 获取荣耀竞技场排行榜奖励
    /// </summary>
    public void SendGetGloryArenaRankRewards()
    {
        Session.session.Send(make_C1707_GetGloryArenaRankRewards.Make());
    }
    /// <summary>
    /// 获取荣耀竞技场排行榜奖励(S)
    /// </summary>
    private void GetGloryArenaRankRewards(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GetGloryArenaRankRewards.data data = _msg.GetPacketData<c2g.S_GetGloryArenaRankRewards.data>();
        if (data.result == GloryResult.Glory_Success)
        {
            WinMsg.SendMsg(WinMsgType.GetReward, new RewardStruct(PrizeType.EvolveStone, 0, data.totalRankRewards));
            // Subtracts what was just claimed and clamps the result at zero. For example, 50
            // pending minus 80 claimed gives -30, which becomes 0.
            arenaPlayerInfo.totalRankRewards -= data.totalRankRewards;
            arenaPlayerInfo.totalRankRewards = Mathf.Max(arenaPlayerInfo.totalRankRewards, 0);
        }
        else
        {
            GameMessage.ShowSystemNoticeEx(data.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    /// <summary>
    /// 发送获得荣耀竞技场战报请求
    /// </summary>
    public void SendQueryGloryArenaFightReviewList()
    {
        Session.session.Send(make_C1708_QueryGloryArenaFightReviewList.Make());
    }
    /// <summary>
    /// 获得荣耀竞技场战报响应(S)
    /// </summary>
    private void QueryGloryArenaFightReviewList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryGloryArenaFightReviewList.data data = _msg.GetPacketData<c2g.S_QueryGloryArenaFightReviewList.data>();

        // The key is per player, so each account on the device tracks its own last-seen record
        // time.
        string key = Singleton<PlayerInforMgr>.Instance.playerInfo.id + "HonorArenaRecordFinalTime";
        recordList.Clear();
        needShowRecordFlag = false;
        // If the key is absent, lastSee is 0, so every record counts as newer than the last visit.
        long lastSee = !LocalSave.HasKey(key) ? 0 : long.Parse(LocalSave.GetString(key));
        long playerRecordStamp = lastSee;
        foreach (var fightReview in data.reviews)
        {
            ArenaRecordInfo info = new ArenaRecordInfo();
            info.SetData(fightReview);
            recordList.Add(info);
            // Only records newer than the last visit with result 1 and fightType 1 raise the flag.
            if (fightReview.saveTime > lastSee && info.result == 1 && info.fightType == 1)
            {
                needShowRecordFlag = true;
            }
            // Tracks the newest saveTime across all records, whatever their type.
            playerRecordStamp = Math.Max(playerRecordStamp, fightReview.saveTime);
        }
        // Sorting happens after the loop, so the scan above sees records in server order.
        recordList.Sort(ArenaRecordInfo.CompareRecord);
        // The newest time is saved only when the flag was raised. For example, with lastSee 100
        // and records at 120 (not matching) and 150 (matching), 150 is stored; if only the 120
        // record came in, 100 would stay stored.
        if (needShowRecordFlag)
        {
            LocalSave.SetString(key, playerRecordStamp.ToString());
        }
    }
    /// <summary>
    /// 发送获得荣耀竞技场战报回放请求
    /// </summary>
    public void SendReadGloryArenaFightReview(int cId , long fightId)
    {
        Session.session.Send(make_C1709_ReadGloryArenaFightReview.Make(cId , fightId));
    } 
    /// <summary>
    /// 获得荣耀竞技场战报响应(S)
    /// </summary>
    private void ReadGloryArenaFightReview(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_ReadGloryArenaFightReview.data data = _msg.GetPacketData<c2g.S_ReadGloryArenaFightReview.data>();
    }

    /// <summary>
    /// 发送购买挑战次数
    /// </summary>
    public void SendBuyGloryArenaFightTimes()
    {
        Session.session.Send(make_C170a_BuyGloryArenaFightTimes.Make());
    }
    /// <summary>
    /// 购买挑战次数响应(S)
    /// </summary>
    private void BuyGloryArenaFightTimes(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_BuyGloryArenaFightTimes.data data = _msg.GetPacketData<c2g.S_BuyGloryArenaFightTimes.data>();
        if (data.result == GloryResult.Glory_Success)
        {
            // Adds the purchased count to the remaining fights, and replaces the purchase counter
            // with the server's value.
            arenaPlayerInfo.fightTimes += data.count;
            arenaPlayerInfo.buyFightTimes = data.buyTimes;
        }
        else
        {
            GameMessage.ShowSystemNoticeEx(data.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }
    /// <summary>
    /// 发送 开始荣耀竞技场战斗
    /// </summary>
    public void SendBeginGloryArenaFight(int defenderCid , int rank)
    {
        Session.session.Send(make_C170b_BeginGloryArenaFight.Make(defenderCid , rank));
    }

    /// <summary>
    /// Searches the latest challenge list in order and returns the ranking of the first defender
    /// whose cid matches, or 0 if none does.
    /// </summary>
    public int GetChallengeRank(long cid)
    {
        for (int i = 0; i < challengeList.Count; i++)
        {
            ArenaOpponentInfo challenger = challengeList[i];
            if (challenger.cid == cid)
            {
                return challenger.ranking;
            }
        }
        return 0;
    }

    /// <summary>
    /// 发送 重置荣耀竞技场战斗CD
    /// </summary>
    public void SendResetGloryArenaFightCD()
    {
        Session.session.Send(make_C170e_ResetGloryArenaFightCDs.Make());
    }
    /// <summary>
    /// 重置荣耀竞技场战斗CD响应(S)
    /// </summary>
    private void ResetGloryArenaFightCD(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_ResetGloryArenaFightCDs.data data = _msg.GetPacketData<c2g.S_ResetGloryArenaFightCDs.data>();
        if (data.result == GloryResult.Glory_Success)
        {
            // Setting fightCD to 0 makes fightCDTime equal to now, so the cooldown reads as
            // already over.
            arenaPlayerInfo.fightCD = 0;
            fightCDTime = DateTime.Now.AddSeconds(arenaPlayerInfo.fightCD);
            // The server's restTimes value is stored as the remaining reset count.
            arenaPlayerInfo.resetCDtimes = data.restTimes;
        }
        else
        {
            GameMessage.ShowSystemNoticeEx(data.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    /// <summary>
    /// Returns false before any arena info has arrived, and true only for the two preliminary and
    /// two final statuses listed.
    /// </summary>
    public bool NowBegin()
    {
        if (arenaInfo == null) return false;

        return arenaInfo.status == GloryArenaStatus.GloryArena_Preliminaries
            || arenaInfo.status == GloryArenaStatus.GloryArena_PreRankLimit
            || arenaInfo.status == GloryArenaStatus.GloryArena_Finnal
            || Singleton<HonorArenaMgr>.Instance.arenaInfo.status == GloryArenaStatus.GloryArena_FinalRankLimit;
    }

    /// <summary>
    /// Weights each result count by its config score. For example, with scores of 3, 1 and 0, four
    /// wins, two draws and one loss give 14.
    /// </summary>
    public int GetFinalScore()
    {
        int winTimes = Singleton<HonorArenaMgr>.Instance.arenaPlayerInfo.winTimes;
        int drawTimes = Singleton<HonorArenaMgr>.Instance.arenaPlayerInfo.drawTimes;
        int loseTimes = Singleton<HonorArenaMgr>.Instance.arenaPlayerInfo.lossTimes;
        return winTimes * PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalWinScore +
            drawTimes * PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalDrawScore +
            loseTimes * PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalLoseScore;
    }
}
