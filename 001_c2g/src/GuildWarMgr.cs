using System;
using System.Collections.Generic;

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
        public GuildWarState state = GuildWarState.Close;
        public DateTime stageDueTime = DateTime.Now;
        public int signupCount;
        public int score;
    }

    public GuildWarInfo guildWarInfo = new GuildWarInfo();
    public List<StrongHoldInfo> strongHoldList = new List<StrongHoldInfo>();
    public List<GuildPointInfo> pointInfoList = new List<GuildPointInfo>();
    public List<EventDelegate> StrongHoldListCall = new List<EventDelegate>();
    //报名查看的据点的报名公会
    public List<GuildRankInfo> signupGuildList = new List<GuildRankInfo>();
    //抢夺准备中的公会排名
    public List<GuildRankInfo> plunderGuildList = new List<GuildRankInfo>();
    public List<GuildRankInfo> weekRank = new List<GuildRankInfo>();
    //排行榜
    public List<GuildWarRankInfo> guildRankList = new List<GuildWarRankInfo>();
    public List<ArenaOpponentInfo> singleRankList = new List<ArenaOpponentInfo>();
    public List<GuildWarRankInfo> guildRankSingleList = new List<GuildWarRankInfo>();
    public List<ArenaOpponentInfo> singleRankSingleList = new List<ArenaOpponentInfo>();
    public int myGuildSelfRank;
    public int mySingleSelfRank;
    public List<GuildLogInfo> guildWarLogList = new List<GuildLogInfo>();
    public List<ArenaRecordInfo> fightRecord = new List<ArenaRecordInfo>();
    //抢夺战
    public ArenaOpponentInfo defender;
    public CardTeamData defenderTeam = new CardTeamData(TeamType.GuildWar);
    public CardTeamData viewTeamData;
    public int fightCount;
    public Dictionary<int, TDMineInfo.tdCardInfo> teamHpList = new Dictionary<int, TDMineInfo.tdCardInfo>();
    public List<DamageRecordInfo> damageRecordList = new List<DamageRecordInfo>();
    public List<RewardStruct> prize = new List<RewardStruct>();

    public StrongHoldInfo GetStrongHoldInfo(int _id)
    {
        return strongHoldList.Find(info => info.id == _id);
    }

    public GuildPointInfo GetGuildPointInfo(int _id)
    {
        return pointInfoList.Find(info => info.id == _id);
    }

    /// <summary>
    /// How many strongholds of each quality the player's guild holds.
    /// </summary>
    public Dictionary<StrongHoldQuality, int> GetQualityCounts()
    {
        Dictionary<StrongHoldQuality, int> counts = new Dictionary<StrongHoldQuality, int>();
        foreach (StrongHoldInfo info in strongHoldList)
        {
            if (info.state == StrongHoldState.Empty || info.guildID != Singleton<GuildMgr>.Instance.guildInfo.sid || info.strongHold == null)
            {
                continue;
            }
            int count;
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
                if (team.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id && team.teamData.GetCardInfo(_sid) != null)
                {
                    return true;
                }
            }
        }
        return false;
    }
}
