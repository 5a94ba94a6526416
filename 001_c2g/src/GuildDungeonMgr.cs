/*
 * Keeps the client's copy of the guild's dungeons and dungeon levels, updated by server packets on
 * opcode 16. Init registers the packet handlers and Clear removes them and empties all the state.
 * The list and update handlers feed dungeonList through UpdateDungeon, the level handler fills
 * dungeonLevelList, and the rank handler replaces damageRank. When a fight-begin packet arrives,
 * the stored mob state of that level is passed to combat. The Send_ methods only issue requests;
 * their results come back through these handlers.
 */
using System;
using System.Collections.Generic;
using c2g;
using CrystalNetClient;

/// <summary>
/// The guild's dungeons and their levels as the server reports them, the damage rank of the last
/// queried level, and the requests to open, enter and leave them (opcode 16, 0xa0-0xb2).
/// </summary>
public class GuildDungeonMgr : Singleton<GuildDungeonMgr>
{
    /// <summary>
    /// Sorted by dungeon ID after a full list query; dungeons added by a single update are appended
    /// at the end without re-sorting.
    /// </summary>
    public List<GuildDungeonInfo> dungeonList = new List<GuildDungeonInfo>();
    /// <summary>
    /// Keyed by level id. Entries are created on first lookup, so reading a level also adds it.
    /// </summary>
    public Dictionary<int, GuildLevelInfo> dungeonLevelList = new Dictionary<int, GuildLevelInfo>();
    /// <summary>
    /// Replaced as a whole by each rank reply.
    /// </summary>
    public List<ArenaOpponentInfo> damageRank = new List<ArenaOpponentInfo>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0xa0, S10a0_QueryGuildDungeonList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0xa1, S10a1_UpdateGuildDungeon, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0xa6, S10a6_UpdateGuildLevel, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0xa8, S10a8_QueryDungeonLevelRank, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0xb3, S10b3_BeginFightGuildLevel, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0xa0, S10a0_QueryGuildDungeonList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0xa1, S10a1_UpdateGuildDungeon);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0xa6, S10a6_UpdateGuildLevel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0xa8, S10a8_QueryDungeonLevelRank);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0xb3, S10b3_BeginFightGuildLevel);
        dungeonList.Clear();
        dungeonLevelList.Clear();
        damageRank.Clear();
    }

    /// <summary>
    /// Entries whose dungeonData is null never match.
    /// </summary>
    public GuildDungeonInfo GetDungeonInfo(int _dungeonId)
    {
        return dungeonList.Find(info => info.dungeonData != null && info.dungeonData.ID == _dungeonId);
    }

    /// <summary>
    /// The level's state; a level not asked for yet comes back empty in state NoQuery.
    /// </summary>
    public GuildLevelInfo GetDungeonLevelInfo(int _levelId)
    {
        GuildLevelInfo info;
        // A lookup has a side effect: an unknown id gets a new entry stored. S10a6 depends on this
        // to create levels the first time it sees them.
        if (!dungeonLevelList.TryGetValue(_levelId, out info))
        {
            info = new GuildLevelInfo(_levelId);
            dungeonLevelList.Add(_levelId, info);
        }
        return info;
    }

    /// <summary>
    /// The player's level reaches the dungeon's and the dungeon before it has had its boss killed.
    /// </summary>
    public bool CheckDungeonUnlock(GuildDungeonInfo _info, bool _showMsg)
    {
        // If PreDungeonID matches no known dungeon, last is null and this check passes. The lock
        // message takes priority over the level message.
        GuildDungeonInfo last = GetDungeonInfo(_info.dungeonData.PreDungeonID);
        if (last != null && last.killBossTimes <= 0)
        {
            if (_showMsg)
            {
                GameMessage.ShowMessage("LockedGuildDungeon", last.dungeonData.GetName());
            }
            return false;
        }
        if (Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel < _info.dungeonData.NeedLevel)
        {
            if (_showMsg)
            {
                GameMessage.ShowMessage("LowPlayerLevel", _info.dungeonData.NeedLevel);
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// The dungeon is open and not cleared yet.
    /// </summary>
    public bool CheckDungeonFighting(GuildDungeonInfo _info, bool _showMsg)
    {
        // True only when the dungeon is open and its progress is below 10000; the message is shown
        // only when the result is true.
        bool fighting = _info.state == GuildDungeonState.Open && _info.progress < 10000;
        if (fighting && _showMsg)
        {
            GameMessage.ShowMessage("GuildDungeonFighting");
        }
        return fighting;
    }

    private void UpdateDungeon(core.GuildDungeonInfo.data _data)
    {
        // Matched by refId; an unknown dungeon is appended first and then filled by SetData.
        GuildDungeonInfo info = GetDungeonInfo(_data.refId);
        if (info == null)
        {
            info = new GuildDungeonInfo();
            dungeonList.Add(info);
        }
        info.SetData(_data);
    }

    private void S10a0_QueryGuildDungeonList(NetworkPacket _msg)
    {
        // Cleared first, so dungeons the server no longer lists disappear. The sort then relies on
        // every entry's dungeonData having been set by SetData.
        dungeonList.Clear();
        _msg.GetPacketData<c2g.S_QueryGuildDungeonList.data>().dungeons.ForEach(UpdateDungeon);
        dungeonList.Sort((a, b) => a.dungeonData.ID.CompareTo(b.dungeonData.ID));
    }

    private void S10a1_UpdateGuildDungeon(NetworkPacket _msg)
    {
        UpdateDungeon(_msg.GetPacketData<c2g.S_UpdateGuildDungeon.data>().guildDungeon);
    }

    private void S10a6_UpdateGuildLevel(NetworkPacket _msg)
    {
        c2g.S_UpdateGuildLevel.data data = _msg.GetPacketData<c2g.S_UpdateGuildLevel.data>();
        GuildLevelInfo info = GetDungeonLevelInfo(data.levelId);
        info.progress = data.progress;
        info.state = (GuildLevelState)data.state;
        // Seconds are converted to milliseconds in long arithmetic; multiplying in int would
        // overflow for any value above 2,147,483 seconds.
        info.dueTime = TimeUtil.FromUTC(data.dueTime * 1000L);
        // When no challenger is sent, the previous challenger's details remain.
        if (data.challenger != null)
        {
            info.challenger.cid = data.challenger.cid;
            info.challenger.name = data.challenger.name;
            info.challenger.icon = data.challenger.icon;
            info.challenger.teamLevel = data.challenger.lv;
        }
        // The mob state is rebuilt from scratch on every update.
        info.mobList.Clear();
        foreach (core.GuildLevelMob.data mob in data.mobs)
        {
            info.AddMob(new GuildLevelMobInfo(mob.refreshId, mob.curHp, mob.maxHp));
        }
    }

    /// <summary>
    /// The level's fight begins with its mobs as the guild's earlier fights left them.
    /// </summary>
    private void S10b3_BeginFightGuildLevel(NetworkPacket _msg)
    {
        c2g.S_BeginFightGuildLevel.data data = _msg.GetPacketData<c2g.S_BeginFightGuildLevel.data>();
        // On failure, the result's enum name is used as the message key and no fight starts.
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
        List<GuildLevelMobInfo> mobs = new List<GuildLevelMobInfo>();
        // Each value is a wave list, flattened in dictionary order. The mobs come from the last
        // S10a6 update for this level, so a level with no update yet starts with an empty list.
        foreach (List<GuildLevelMobInfo> wave in GetDungeonLevelInfo(data.levelId).mobList.Values)
        {
            mobs.AddRange(wave);
        }
        // Set before the create message is sent.
        Singleton<CombatMgr>.Instance.dungeonType = DungeonType.GuildDungeon;
        Send.SendMsg(SendType.CreateGuildDungeon, data.levelId, true, mobs);
    }

    private void S10a8_QueryDungeonLevelRank(NetworkPacket _msg)
    {
        damageRank = _msg.GetPacketData<c2g.S_QueryDungeonLevelRank.data>().ranks.ConvertAll(rank =>
        {
            ArenaOpponentInfo info = new ArenaOpponentInfo();
            info.cid = rank.cid;
            info.name = rank.name;
            info.icon = rank.icon;
            info.teamLevel = rank.lv;
            info.ranking = rank.rank;
            info.score = rank.score;
            info.isSelf = rank.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id;
            return info;
        });
    }

    /// <summary>
    /// Sends the request only; the reply updates dungeonList through S10a0.
    /// </summary>
    public void Send_QueryGuildDungeonList()
    {
        Launch.session.Send(make_C10a0_QueryGuildDungeonList.Make());
    }

    public void Send_QueryGuildLevelInfo(int _levelId)
    {
        Launch.session.Send(make_C10a6_QueryGuildLevelInfo.Make(_levelId));
    }

    public void Send_QueryDungeonLevelRank(int _levelId)
    {
        Launch.session.Send(make_C10a8_QueryDungeonLevelRank.Make(_levelId));
    }

    public void Send_RestartGuildDungeo(int _dungeonId)
    {
        Launch.session.Send(make_C10b0_RestartGuildDungeon.Make(_dungeonId));
    }

    public void Send_EnterGuildLevel(int _levelId)
    {
        Launch.session.Send(make_C10b1_EnterGuildLevel.Make(_levelId));
    }

    public void Send_ExitGuildLevel(int _levelId)
    {
        Launch.session.Send(make_C10b2_ExitGuildLevel.Make(_levelId));
    }
}
