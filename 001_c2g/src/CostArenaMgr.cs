/*
 * Keeps the client-side state for one arena mode. Init registers handlers for group 33 replies
 * that decode server packets into the public fields: player info, ranking tables, fight records,
 * opponents, refresh count, activity limits and hero ban and assign lists. The Send_ methods only
 * transmit requests and change no state. Within this class, fields change only in the handlers, so
 * each holds whatever the last matching reply put there. Each list handler clears and refills its
 * list rather than merging. Init and Clear add and remove the same handler set, so they are meant
 * to be called in pairs.
 */
using System.Collections.Generic;
using UnityEngine;
using core;
using c2g;

public class CostArenaMgr : Singleton<CostArenaMgr>
{
    /// <summary>
    /// Set from the server as 3 minus the reported count, by both the refresh-count reply and the
    /// opponent-list reply.
    /// </summary>
    public int refreshCount = 0;
    /// <summary>
    /// Recomputed on every record-list reply; true only when that reply held a qualifying review
    /// newer than the locally stored timestamp.
    /// </summary>
    public bool needShowRecordFlag = false;
    public bool isCostArenaFirstJoin = false;
    public PlayerArenaInfo playerArenaInfo = new PlayerArenaInfo();
    public List<ArenaOpponentInfo> opponentList = new List<ArenaOpponentInfo>();
    public List<ArenaRecordInfo> recordList = new List<ArenaRecordInfo>();
    public List<ArenaOpponentInfo> currentRank = new List<ArenaOpponentInfo>();
    public List<ArenaOpponentInfo> backRank = new List<ArenaOpponentInfo>();
    public List<ArenaOpponentInfo> currentSingleRank = new List<ArenaOpponentInfo>();
    public List<ArenaOpponentInfo> backSingleRank = new List<ArenaOpponentInfo>();

    public List<core.ArenacostActivityInfo.rankData> rankRewards = new List<core.ArenacostActivityInfo.rankData>();
    public List<core.ArenacostActivityInfo.gradeData> gradeRewards = new List<core.ArenacostActivityInfo.gradeData>();
    public List<RefCard> heroBanShowList = new List<RefCard>();
    public List<RefCard> heroBanList = new List<RefCard>();
    public List<RefCard> heroAssignShowList = new List<RefCard>();
    public List<RefCard> heroAssignList = new List<RefCard>();
    /// <summary>
    /// These defaults equal the fallbacks the activity panel handler applies when the server sends
    /// a value of zero or less.
    /// </summary>
    public int starLevelMinLimit = 99;
    public int starLevelLimit = 9999;
    public int levelLimit = 999;
    public int equipLimit = 999;

    /// <summary>
    /// Registers each reply handler by group and message id. Without this call, none of the fields
    /// below are filled from the server.
    /// </summary>
    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 1, OnGetPlayerArenaInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 2, OnGetRankList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 3, OnGetRankList_Single, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 5, OnGetRecordList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 6, OnReadArenaFightReview, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 7, OnGetRefreshCount, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 8, OnGetOpponentList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 10, OnGetResetFightCD, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 18, OnGetCostArenaActivityPanel, true);
    }

    /// <summary>
    /// Each unregister passes the same method group as Init, so handlers registered there are
    /// removed. Calling Clear twice or before Init removes nothing this class added.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 1, OnGetPlayerArenaInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 2, OnGetRankList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 3, OnGetRankList_Single);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 5, OnGetRecordList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 6, OnReadArenaFightReview);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 7, OnGetRefreshCount);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 8, OnGetOpponentList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 10, OnGetResetFightCD);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 18, OnGetCostArenaActivityPanel);
    }

    /// <summary>
    /// Only a reply for the local player's id is merged in, using name, team level and VIP level
    /// from the local player info. A cId of 0 swaps in a fresh object, so code still holding the
    /// old instance keeps its old data. Replies for any other id are ignored.
    /// </summary>
    private void OnGetPlayerArenaInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryPlayerArenacostInfo.data data = _msg.GetPacketData<c2g.S_QueryPlayerArenacostInfo.data>();
        PlayerInfo playerInfo = Singleton<PlayerInforMgr>.Instance.playerInfo;
        if (data.cId == playerInfo.id)
        {
            playerArenaInfo.SetData(data, playerInfo.name, playerInfo.teamLevel, playerInfo.vipLevel.VIPLevel);
        }
        else if (data.cId == 0)
        {
            playerArenaInfo = new PlayerArenaInfo();
        }
    }

    /// <summary>
    /// Rebuilds both ranking tables from the reply, capping each at 10 entries, or 50 when
    /// jpArenaRank is set.
    /// </summary>
    private void OnGetRankList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryArenacostRankingList.data data = _msg.GetPacketData<c2g.S_QueryArenacostRankingList.data>();

        currentRank.Clear();
        int rankNum = 10;
        if (PluginSingleton<VersionMgr>.Instance.jpArenaRank)
        {
            rankNum = 50;
        }
        int length = Mathf.Min(rankNum, data.current.Count);
        ArenaOpponentInfo opponentInfo = null;
        for (int i = 0; i < length; i++)
        {
            if (i < length)
            {
                opponentInfo = new ArenaOpponentInfo();
                opponentInfo.SetData(data.current[i]);
                // Rank comes from list position, not from the packet, so the server's order
                // defines it. With a cap of 10 and 30 entries, only the first ten are kept, as
                // ranks 1 to 10.
                opponentInfo.ranking = i + 1;
                currentRank.Add(opponentInfo);
            }
        }

        // The bak list is capped and ranked the same way, independently of current. Either list
        // may be shorter or empty.
        backRank.Clear();
        length = Mathf.Min(rankNum, data.bak.Count);
        for (int i = 0; i < length; i++)
        {
            opponentInfo = new ArenaOpponentInfo();
            opponentInfo.SetData(data.bak[i]);
            opponentInfo.ranking = i + 1;
            backRank.Add(opponentInfo);
        }
    }

    /// <summary>
    /// Same capping and position-based ranking as the other ranking handler, applied to the
    /// single-ranking lists.
    /// </summary>
    private void OnGetRankList_Single(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryArenacostRankingList_Single.data data = _msg.GetPacketData<c2g.S_QueryArenacostRankingList_Single.data>();

        currentSingleRank.Clear();
        int rankNum = 10;
        if (PluginSingleton<VersionMgr>.Instance.jpArenaRank)
        {
            rankNum = 50;
        }
        int length = Mathf.Min(rankNum, data.current.Count);
        ArenaOpponentInfo opponentInfo = null;
        for (int i = 0; i < length; i++)
        {
            opponentInfo = new ArenaOpponentInfo();
            opponentInfo.SetData(data.current[i]);
            opponentInfo.ranking = i + 1;
            currentSingleRank.Add(opponentInfo);
        }

        backSingleRank.Clear();
        length = Mathf.Min(rankNum, data.bak.Count);
        for (int i = 0; i < length; i++)
        {
            opponentInfo = new ArenaOpponentInfo();
            opponentInfo.SetData(data.bak[i]);
            opponentInfo.ranking = i + 1;
            backSingleRank.Add(opponentInfo);
        }
    }

    /// <summary>
    /// On success, the fight review goes straight to the damage statistics window. Any other result
    /// shows only the fail message key.
    /// </summary>
    private void OnReadArenaFightReview(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_ReadArenacostFightReview.data data = _msg.GetPacketData<c2g.S_ReadArenacostFightReview.data>();

        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            BaseWindowWrapper<ArenaDamageStatisticsWindow>.instance.OpenRecoredInfo(data.fightReview);
        }
        else
        {
            GameMessage.ShowMessage("ReadAreanRecordFail");
        }
    }

    /// <summary>
    /// Rebuilds the record list and decides whether to raise the notice flag by comparing each
    /// review's saveTime with a per-player timestamp kept in LocalSave.
    /// </summary>
    private void OnGetRecordList(CrystalNetClient.NetworkPacket _msg)
    {
        // The key starts with the player id, so each account on a device keeps its own timestamp.
        string recordFinalTimeKey = "" + Singleton<PlayerInforMgr>.Instance.playerInfo.id + "CostArenaRecordFinalTime";
        c2g.S_QueryArenacostFightReviewList.data data = _msg.GetPacketData<c2g.S_QueryArenacostFightReviewList.data>();

        recordList.Clear();
        needShowRecordFlag = false;
        // A missing key counts as 0, so on first use any qualifying review sets the flag.
        // long.Parse throws if the stored string is not a number.
        long oldTime = LocalSave.HasKey(recordFinalTimeKey) ? long.Parse(LocalSave.GetString(recordFinalTimeKey)) : 0;
        long newTime = oldTime;

        foreach (core.FightReviewInfo.summary job in data.reviews)
        {
            ArenaRecordInfo recordInfo = new ArenaRecordInfo();
            recordInfo.SetData(job);
            recordList.Add(recordInfo);
            // A review sets the flag only if all three conditions hold. A newer review with
            // another result or fightType does not set it.
            if (job.saveTime > oldTime && recordInfo.result == 1 && recordInfo.fightType == 1)
            {
                needShowRecordFlag = true;
            }
            // newTime tracks the newest saveTime across all reviews, including ones that did not
            // qualify.
            newTime = System.Math.Max(newTime, job.saveTime);
        }

        // Sorting happens after the loop, so the order of the packet's reviews has no effect on
        // the final list order.
        recordList.Sort(ArenaRecordInfo.CompareRecord);
        // The timestamp advances only when the flag is set. With a stored time of 100 and reviews
        // at 150 (qualifying) and 200 (not), the flag is true and 200 is stored. With only the
        // review at 200, the flag stays false and 100 remains.
        if (needShowRecordFlag)
        {
            LocalSave.SetString(recordFinalTimeKey, newTime.ToString());
        }
    }


    private void OnGetRefreshCount(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryRefreshAreancostDefenderCount.data data = _msg.GetPacketData<c2g.S_QueryRefreshAreancostDefenderCount.data>();

        // Example: a count of 1 gives a refreshCount of 2. A count above 3 makes the field
        // negative.
        refreshCount = 3 - data.count;
    }

    private void OnGetOpponentList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RefreshArenacostDefenders.data data = _msg.GetPacketData<c2g.S_RefreshArenacostDefenders.data>();

        opponentList.Clear();
        // This reply also carries the count, so refreshCount stays current after a refresh without
        // a separate query.
        refreshCount = 3 - data.refreshCount;

        // Sorts the packet's own list in place, so opponentList follows ArenaInfo.AscendingOrder.
        data.defenders.Sort(ArenaInfo.AscendingOrder);

        foreach (core.PlayerRankInfo.data job in data.defenders)
        {
            ArenaOpponentInfo opponentInfo = new ArenaOpponentInfo();
            opponentInfo.SetData(job);
            opponentList.Add(opponentInfo);
        }
    }

    private void OnGetResetFightCD(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_ResetArenacostFightCooldown.data data = _msg.GetPacketData<c2g.S_ResetArenacostFightCooldown.data>();

        // Only LOW_VIP_LEVEL produces a message. Success and every other result leave the state
        // unchanged and show nothing.
        switch (data.res)
        {
            case core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS:
                break;
            case core.ProtoEnum.GeneralErrorResult.LOW_VIP_LEVEL:
                GameMessage.ShowMessage("LowVipLevel");
                break;
        }
    }

    /// <summary>
    /// Applies the activity settings. Any limit of zero or less falls back to the same default the
    /// field starts with, so values from an earlier reply do not linger.
    /// </summary>
    public void OnGetCostArenaActivityPanel(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_ArenaCostActivityPanel.data data = _msg.GetPacketData<c2g.S_ArenaCostActivityPanel.data>();
        if (data.starLimit > 0)
        {
            starLevelLimit = data.starLimit;
        }
        else
        {
            starLevelLimit = 9999;
        }
        if (data.multipleNum > 0)
        {
            starLevelMinLimit = data.multipleNum;
        }
        else
        {
            starLevelMinLimit = 99;
        }
        if (data.levelLimit > 0)
        {
            levelLimit = data.levelLimit;
        }
        else
        {
            levelLimit = 999;
        }
        if (data.equipLevelLimit > 0)
        {
            equipLimit = data.equipLevelLimit;
        }
        else
        {
            equipLimit = 999;
        }
        // Both lists are rebuilt from the reply's collections, so later changes to the packet
        // lists do not alter these lists.
        rankRewards = new List<core.ArenacostActivityInfo.rankData>(data.ranks);
        gradeRewards = new List<core.ArenacostActivityInfo.gradeData>(data.grades);
        heroBanList.Clear();
        heroBanShowList.Clear();
        // Duplicate ids in the reply are not removed, so a hero listed twice appears twice in both
        // lists.
        foreach (int configId in data.banHeros)
        {
            RefCard card = RefCard.GetCardData(configId);
            heroBanList.Add(card);
            // A card with a nonzero ConnectionID also brings in its linked card. If banHeros holds
            // A and A links to B, heroBanList becomes A, B and heroBanShowList stays A.
            if (card.ConnectionID != 0)
            {
                heroBanList.Add(RefCard.GetCardData(card.ConnectionID));
            }
            heroBanShowList.Add(card);
        }
        heroAssignList.Clear();
        heroAssignShowList.Clear();
        // Builds the assign lists with the same linked-card rule: the full list includes linked
        // cards, and the show list holds only configured ones.
        foreach (int configId in data.multipleCard)
        {
            RefCard card = RefCard.GetCardData(configId);
            heroAssignList.Add(card);
            if (card.ConnectionID != 0)
            {
                heroAssignList.Add(RefCard.GetCardData(card.ConnectionID));
            }
            heroAssignShowList.Add(card);
        }
    }

    /// <summary>
    /// The player id is cast to int for this request, while the record-list request passes the id
    /// without a cast.
    /// </summary>
    public void Send_RequirePlayerArenaInfo()
    {
        Launch.session.Send(make_C2101_QueryPlayerArenacostInfo.Make((int)Singleton<PlayerInforMgr>.Instance.playerInfo.id));
    }

    public void Send_RequireRankList()
    {
        Launch.session.Send(make_C2102_QueryArenacostRankingList.Make());
    }

    public void Send_RequireRankList_Single()
    {
        Launch.session.Send(make_C2103_QueryArenacostRankingList_Single.Make());
    }

    public void Send_RequireRecordList()
    {
        Launch.session.Send(make_C2105_QueryArenacostFightReviewList.Make(Singleton<PlayerInforMgr>.Instance.playerInfo.id));
    }

    public void Send_ReadArenaFightReview(long cid, long fightId)
    {
        Launch.session.Send(make_C2106_ReadArenacostFightReview.Make(cid, fightId));
    }

    public void Send_RequireGetRefreshCount()
    {
        Launch.session.Send(make_C2107_QueryRefreshAreancostDefenderCount.Make());
    }

    /// <summary>
    /// _reload is passed through unchanged. The reply lands in the opponent-list handler only if
    /// Init has registered it.
    /// </summary>
    public void Send_RefreshOppnentList(bool _reload)
    {
        Launch.session.Send(make_C2108_RefreshArenacostDefenders.Make(_reload));
    }

    public void Send_ResetArenaFightCD()
    {
        Launch.session.Send(make_C210a_ResetArenacostFightCooldown.Make());
    }

    public void Send_ResetArenaFightCount()
    {
        Launch.session.Send(make_C210b_ResetArenacostDailyFightCount.Make());
    }

    /// <summary>
    /// The reply to this request is handled by the activity panel handler, which sets the limits
    /// and the hero lists.
    /// </summary>
    public void Send_RequireCostState()
    {
        Launch.session.Send(make_C2112_ArenaCostActivityPanel.Make());
    }
}
