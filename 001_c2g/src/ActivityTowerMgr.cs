using System.Collections.Generic;

/// <summary>
/// The tower activity: the player's progress in the activity tower and the activity (its end time,
/// its multiple-reward card and multiples), its ranking by floors climbed with the player's own score
/// and rank, the rewards by band of ranks, and the floors whose reward the activity changes, as its
/// panel (5/0x86) sends them.
/// </summary>
public class ActivityTowerMgr : Singleton<ActivityTowerMgr>
{
    public class LayerReward
    {
        public int layer;
        public List<RewardStruct> reward;
    }

    public TowerLevelInfo progressInfo = new TowerLevelInfo();

    public core.TDCActivityInfo.info towerInfo = new core.TDCActivityInfo.info();

    public int myScore;

    public int myRank;

    public List<ArenaOpponentInfo> towerRankList = new List<ArenaOpponentInfo>();

    public List<RankRewardInfo> towerRewards = new List<RankRewardInfo>();

    public List<LayerReward> layerRewards = new List<LayerReward>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x86, OnQueryLevelTowerRankingList, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x86, OnQueryLevelTowerRankingList);
    }

    public void Send_QueryEndlessRankingList()
    {
        Launch.session.Send(LoginMgr.MakePacket(5, 0x86, new c2g.C_QueryEndlessRankingList.data()));
    }

    /// <summary>
    /// A ranking row as the rank lists show it.
    /// </summary>
    public static ArenaOpponentInfo RankOf(core.TDCActivityRankInfo.data _data)
    {
        ArenaOpponentInfo info = new ArenaOpponentInfo();
        info.ranking = _data.rank;
        info.cid = _data.cid;
        info.name = _data.name;
        info.icon = _data.icon;
        info.score = _data.score;
        info.teamLevel = _data.teamLv;
        return info;
    }

    private void OnQueryLevelTowerRankingList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryLevelTowerRankingList.data data = _msg.GetPacketData<c2g.S_QueryLevelTowerRankingList.data>();
        towerInfo = data.info ?? new core.TDCActivityInfo.info();
        myScore = data.myScore;
        myRank = data.myRank;
        towerRankList = data.ranks.ConvertAll(RankOf);
        towerRewards = data.rankAwards.ConvertAll(x =>
        {
            RankRewardInfo reward = new RankRewardInfo();
            reward.SetData(x.itemList, x.minRank, x.maxRank);
            return reward;
        });
        layerRewards = data.layerAwards.ConvertAll(x => new LayerReward { layer = x.awardID, reward = RefReward.GetRewardList(x.itemList) });
    }
}
