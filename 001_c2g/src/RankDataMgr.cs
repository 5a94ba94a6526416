/*
 * Keeps the client's ranking data and sends ranking queries. Init registers two packet handlers on
 * the shared protocol handler, and Clear removes the same pair. Between those calls, a rank info
 * packet rebuilds one of five cached lists, picked by the packet's rank type. A state packet
 * replaces the per-type open/closed map. RankSystemOpen reads that map, and
 * Send_QueryRankSystemInfo either sends the rank info request itself or calls another manager's
 * request method.
 */
using System.Collections.Generic;
using core;
using CrystalNetClient;
using RankSystemType = core.ProtoEnum.RankSystemType;

public class RankDataMgr : PluginSingleton<RankDataMgr>
{
    /// <summary>
    /// Guild rankings are built from the packet's rankList entries, one Guild per entry, in the
    /// order received.
    /// </summary>
    public List<Guild> guildPowerList = new List<Guild>();
    public List<Guild> guildDonateList = new List<Guild> ();

    /// <summary>
    /// Player rankings are built from the packet's playerList entries, one ArenaOpponentInfo per
    /// entry, in the order received.
    /// </summary>
    public List<ArenaOpponentInfo> atlasCountList = new List<ArenaOpponentInfo>();
    public List<ArenaOpponentInfo> worldDamageList = new List<ArenaOpponentInfo>();
    public List<ArenaOpponentInfo> searchLevelList = new List<ArenaOpponentInfo>();

    /// <summary>
    /// Maps each rank type to the state the server sent; RankSystemOpen treats 1 as open. It stays
    /// empty until the first state packet arrives.
    /// </summary>
    public Dictionary<RankSystemType, int> rankStateMap = new Dictionary<RankSystemType, int>();

    public void Init()
	{
        // Clear must unregister with the same (16, 117) and (16, 118) keys and the same method
        // references.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 117, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 118, GetRankStateList);
    }
 
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 117, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 118, GetRankStateList);
    }

    /// <summary>
    /// A type missing from the map defaults to 1, so every type counts as open before any state
    /// packet arrives. A stored 0, for example, returns false.
    /// </summary>
    public bool RankSystemOpen(RankSystemType _type)
    {
        int rankState = 1;
        if (rankStateMap.ContainsKey(_type))
            rankState = rankStateMap[_type];
        return rankState == 1;
    }

    void GetRankSystemInfo(CrystalNetClient.NetworkPacket _msg)
    {
        var msg = _msg.GetPacketData<c2g.S_GetRankSystemInfo.data>();
        // Any rank type without a case here leaves all five lists untouched.
        switch (msg.type)
        {
            case RankSystemType.RankSystem_GuildPower:
                {
                    // Clearing first makes each packet replace the whole list, so an empty
                    // rankList leaves the list empty rather than stale.
                    guildPowerList.Clear();
                    for (int i = 0; i < msg.rankList.Count; i++)
                    {
                        Guild data = new Guild();
                        data.SetData(msg.rankList[i]);
                        guildPowerList.Add(data);
                    }
                }
                break;
            case RankSystemType.RankSystem_GuildDonate:
                {
                    guildDonateList.Clear();
                    for (int i = 0; i < msg.rankList.Count; i++)
                    {
                        Guild data = new Guild();
                        data.SetData(msg.rankList[i]);
                        guildDonateList.Add(data);
                    }
                }
                break;
            case RankSystemType.RankSystem_CardTJ:
                {
                    // The CardTJ ranking is stored in atlasCountList.
                    atlasCountList.Clear();
                    for (int i = 0; i < msg.playerList.Count; i++)
                    {
                        ArenaOpponentInfo data = new ArenaOpponentInfo();
                        data.SetData(msg.playerList[i]);
                        atlasCountList.Add(data);
                    }
                }
                break;
            case RankSystemType.RankSystem_WorldBossDps:
                {
                    worldDamageList.Clear();
                    for (int i = 0; i < msg.playerList.Count; i++)
                    {
                        ArenaOpponentInfo data = new ArenaOpponentInfo();
                        data.SetData(msg.playerList[i]);
                        worldDamageList.Add(data);
                    }
                }
                break;
            case RankSystemType.RankSystem_SearchPalace:
                {
                    searchLevelList.Clear();
                    for (int i = 0; i < msg.playerList.Count; i++)
                    {
                        ArenaOpponentInfo data = new ArenaOpponentInfo();
                        data.SetData(msg.playerList[i]);
                        searchLevelList.Add(data);
                    }
                }
                break;
        }
    }

    void GetRankStateList(NetworkPacket _msg)
    {
        c2g.S_GetRankStateList.data data = _msg.GetPacketData<c2g.S_GetRankStateList.data>();
        // Clearing first means any type left out of the latest packet falls back to the open
        // default. If one packet repeats a rankType, the last entry wins.
        rankStateMap.Clear();
        for (int i = 0; i < data.stateList.Count; i++)
        {
            rankStateMap[data.stateList[i].rankType] = data.stateList[i].state;
        }
    }

    public void Send_QueryRankSystemInfo(RankSystemType _type)
    {
        // Only GuildPower, GuildDonate, CardTJ, WorldBossDps and SearchPalace send the rank info
        // request from here. Most other types call another manager's request method instead.
        switch (_type)
        {
            case RankSystemType.RankSystem_None:
                break;
            case RankSystemType.RankSystem_GuildPower:
            case RankSystemType.RankSystem_GuildDonate:
            case RankSystemType.RankSystem_CardTJ:
            case RankSystemType.RankSystem_WorldBossDps:
                // These four types, plus SearchPalace, are the ones whose results
                // GetRankSystemInfo stores in this class's lists.
                Session.session.Send(make_C1075_GetRankSystemInfo.Make(_type));
                break;
            // The Now and Before variants make the same call, so both get the same request.
            case RankSystemType.RankSystem_ArenaNow:
            case RankSystemType.RankSystem_ArenaBefore:
                {
                    ArenaMgr.Instance.Send_RequireRankList();
                }
                break;
            case RankSystemType.RankSystem_HonorNow:
            case RankSystemType.RankSystem_HonorBefore:
                {
                    HonorArenaMgr.Instance.SendGetGloryArenaRankList();
                }
                break;
            // The ladder types, like None and any unlisted type, send nothing.
            case RankSystemType.RankSystem_LadderNow:
            case RankSystemType.RankSystem_LadderBefore:
                break;
            case RankSystemType.RankSystem_Endless:
                {
                    EndlessLevelMgr.Instance.Send_QueryEndlessRankingList();
                }
                break;
            case RankSystemType.RankSystem_GuildWarRank:
                {
                    GuildWarMgr.Instance.Send_GuildWarRankList();
                }
                break;
            case RankSystemType.RankSystem_GuildWarSingle:
                {
                    GuildWarMgr.Instance.Send_GuildWarSingleRankList();
                }
                break;
            case RankSystemType.RankSystem_FightPower:
                {
                    ActivityMgr.Instance.Send_OpenPowerCompetitionUI();
                }
                break;
            case RankSystemType.RankSystem_TeamLevel:
                {
                    ActivityMgr.Instance.Send_OpenLvCompetitionUI();
                }
                break;
            case RankSystemType.RankSystem_GuildRank:
                {
                    GuildMgr.Instance.Send_QueryGuildRankList();
                }
                break;
            case RankSystemType.RankSystem_SearchPalace:
                // SearchPalace sends the same request as the four types above; it has its own case
                // only because it sits apart from them in this switch.
                Session.session.Send(make_C1075_GetRankSystemInfo.Make(_type));
                break;
            default:
                break;
        }
    }
}
