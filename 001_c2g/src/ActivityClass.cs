/*
 * Client-side data classes for in-game activities. Most are filled from one server message each,
 * through a SetData overload or a constructor. These copy fields, cast integer status codes to
 * FetchStatus, turn second-based server times into DateTime through TimeUtil.FromUTC, and build
 * RewardStruct lists through RefReward or RefUniformItem. Container classes such as TreasureInfo,
 * RankActivityInfo, CrystalDrawInfo and LimitGroupInfo create child objects, call each child's
 * SetData in a loop, and then order the results with the static Sort comparers. Exchange data
 * combines per-entry item checks against ItemMgr counts with a remaining-times limit. A few
 * members also read shared singletons: ActivityMgr, GeneralDefine and VersionMgr.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 连续登陆奖励信息类
/// </summary>
public class StageRewardInfo
{
    /// <summary>
    /// 阶段奖励id
    /// </summary>
    public int rewardID;
    /// <summary>
    /// 奖励的阶段
    /// </summary>
    public int stage;
    /// <summary>
    /// 领取状态
    /// </summary>
    public FetchStatus status;
    /// <summary>
    /// 奖励内容
    /// </summary>
    public List<RewardStruct> rwdItemList = new List<RewardStruct>();

    /// <summary>
    /// Only the RichRisk.RankAward overload sets this field. The other overloads put their
    /// threshold into stage instead, and Sort and GetInfoString never read score.
    /// </summary>
    public int score;

    #region 寻宝挖矿
    /// <summary>
    /// 设置寻宝挖矿信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.TreasureHuntActivity.huntNumAward _data)
    {
        // This overload leaves rewardID untouched, so a fresh instance keeps 0. The hunt count
        // goes into stage, which TreasureInfo later sorts on.
        stage = _data.num;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
        status = (FetchStatus)_data.fetchStatus;
    }
    #endregion

    #region 冲级达人
    /// <summary>
    /// 设置冲级达人活动信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.IPActivityAward.data _data)
    {
        rewardID = _data.awardID;
        status = (FetchStatus)_data.status;
        // The team level a player must reach becomes the stage. Sort orders entries by this value,
        // e.g. levels 30, 10, 20 become 10, 20, 30.
        stage = _data.teamLv;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
    }
    #endregion

    #region 充值达人
    /// <summary>
    /// 设置充值达人活动信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.ARActivityAward.data _data)
    {
        rewardID = _data.awardID;
        status = (FetchStatus)_data.status;
        // Here stage holds the recharge threshold, not a level, so the same Sort orders these
        // entries by recharge amount.
        stage = _data.recharge;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
    }
    #endregion

    #region 消费达人
    /// <summary>
    /// 设置消费达人
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.CUActivityAward.data _data)
    {
        rewardID = _data.awardID;
        status = (FetchStatus)_data.status;
        // Unlike the sibling overloads, this one never assigns stage. A fresh instance keeps 0,
        // and Sort then sees every such entry as equal.
        rwdItemList = RefReward.GetRewardList(_data.itemList);
    }
    #endregion
    
    #region 口袋投资
    /// <summary>
    /// 设置阶梯领取奖励信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.RichRisk.RewardStatus _data)
    {
        rewardID = _data.ID;
        status = (FetchStatus)_data.status;
        // Emptying the list first means that if no configured reward matches rewardID, the entry
        // ends up with no items. In that case stage also keeps whatever value it already had.
        rwdItemList.Clear();
        // This scans the score rewards already held by ActivityMgr. The loop does not break, so if
        // two entries share the rewardID, the last one's stage and items win.
        for(int i = 0; i < ActivityMgr.Instance.richriskScoreRewards.Count; i++)
        {
            if(ActivityMgr.Instance.richriskScoreRewards[i].rewardID == rewardID)
            {
                stage = ActivityMgr.Instance.richriskScoreRewards[i].score;
                // A new list is built here rather than taking the shared entry's list. Because of
                // that, the Clear above on a later call cannot empty the list that ActivityMgr
                // holds.
                rwdItemList = new List<RewardStruct>(ActivityMgr.Instance.richriskScoreRewards[i].rwdItemList);
            }
        }
    }
    /// <summary>
    /// 阶梯奖励活动信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.RichRisk.RankAward _data)
    {
        rewardID = _data.awardID;
        // Rank awards carry a score instead of a stage, so stage keeps its earlier value on this
        // path.
        score = _data.score;
        rwdItemList.Clear();
        // Clear empties the list object currently held, and then the field is pointed at a freshly
        // built list.
        rwdItemList = RefReward.GetRewardList(_data.itemList);
    }
    #endregion
    #region Debug
    /// <summary>
    /// 获取调试信息
    /// </summary>
    /// <returns></returns>
    public string GetInfoString()
    {
        // The stage value is printed under the label teamLevel whatever overload filled it. score
        // and the item contents are not included, only the item count.
        string tStr = string.Empty;
        tStr += "rewardId:  " + rewardID;
        tStr += "\nstatus:  " + status;
        tStr += "\nteamLevel: " + stage;
        tStr += "\nrwdItemList.Count:  " + rwdItemList.Count;
        return tStr;
    }
    #endregion
    /// <summary>
    /// 排序
    /// </summary>
    /// <param name="s1"></param>
    /// <param name="s2"></param>
    /// <returns></returns>
    public static int Sort(StageRewardInfo s1, StageRewardInfo s2)
    {
        // Ascending by stage. TreasureInfo relies on this order so that its last numAward holds
        // the largest stage.
        return s1.stage.CompareTo(s2.stage);
    }
}
/// <summary>
/// 一元抽大奖奖励信息类
/// </summary>
public class OnceRechargeRwdInfo : StageRewardInfo
{
    /// <summary>
    /// 选中物品
    /// </summary>
    public int selectedItem;
    /// <summary>
    /// 设置一元购活动信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.ORActivityAward.data _data)
    {
        rewardID = _data.awardID;
        status = (FetchStatus)_data.status;
        // As with the recharge overload, stage holds the recharge threshold. selectedItem
        // additionally records which item the player picked.
        stage = _data.recharge;
        selectedItem = _data.selectItem;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
    }
}
/// <summary>
/// 基础活动信息类
/// </summary>
public class ActivityInfo
{
    /// <summary>
    /// 活动唯一表示
    /// </summary>
    public int aId;
    /// <summary>
    /// 活动标题
    /// </summary>
    public string title;
    /// <summary>
    /// 活动开启时间
    /// </summary>
    public DateTime beginTime = DateTime.Now;
    /// <summary>
    /// 活动结束时间
    /// </summary>
    public DateTime endTime = DateTime.Now;
}
/// <summary>
/// Pairs a grid index with the single reward shown in that grid cell.
/// </summary>
public class DrawItemInfo
{
    public int grid;
    public RewardStruct reward;
    #region 画满水晶池
    /// <summary>
    /// 设置水晶池格子信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.RLActivityLottery.data _data)
    {
        grid = _data.grid;
        // The reward is built from the item reference looked up by itemID, together with the
        // server-sent count.
        reward = new RewardStruct(RefUniformItem.GetRef(_data.itemID), _data.itemCount);
    }
    #endregion

    #region 水晶抽奖
    /// <summary>
    /// 设置水晶抽奖格子信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.CLActivityLottery.data _data)
    {
        grid = _data.grid;
        reward = new RewardStruct(RefUniformItem.GetRef(_data.itemID), _data.itemCount);
    }
    #endregion

    /// <summary>
    /// UniformItem data carries no grid, so the caller supplies it. CrystalDrawInfo passes the list
    /// index, so grid 0 is the first cell sent.
    /// </summary>
    public void SetData(core.UniformItem.data _data, int _grid)
    {
        grid = _grid;
        reward = new RewardStruct(RefUniformItem.GetRef(_data.itemID), _data.count);
    }
}
/// <summary>
/// 兑换活动整体信息(新运营)
/// </summary>
public class ExchangeInfo
{
    /// <summary>
    /// 活动类型
    /// </summary>(新运营)
    public int groupId;
    /// <summary>
    /// 当前已领次数
    /// </summary>
    public int recieved;
    /// <summary>
    /// 当前可领物品信息(活动期间可兑换物品类型)
    /// </summary>
    public Dictionary<int, ExchangeReward> exchangedRewardList = new Dictionary<int, ExchangeReward>();
    /// <summary>
    /// 最大领取次数
    /// </summary>
    public int recieveLimit;
    /// <summary>
    /// 剩余可领取次数
    /// </summary>
    public int RemainTimes
    {
        get
        {
            // Limit minus claims, clamped at zero. For example, limit 5 with 2 received returns 3,
            // while limit 5 with 7 received logs an error and returns 0.
            int temp = recieveLimit - recieved;
            if (temp < 0)
            {
                Debug.LogError("服务器下发数据有错！recieveLimit: " + recieveLimit + "\trecieved: " + recieved);
                temp = 0;
            }
            return temp;
        }
    }
    public string Name
    {
        get
        {
            // The display name is a language key built from the group id, e.g. groupId 3 looks up
            // "ExchangeAct_Category_3".
            return GameMessage.GetLang(string.Format("ExchangeAct_Category_{0}", groupId));
        }
    }
    #region 兑换类活动
    /// <summary>
    /// 设置兑换信息(新运营/可设置单个或整体)
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.ExchangeRewardInfo.data _data)
    {
        groupId = _data.refid;
        recieved = _data.recieved;
        recieveLimit = _data.recieveLimit;

        // The whole dictionary is rebuilt from the message, so this works for a full refresh as
        // well as a single group. Entries are keyed by exchangeId, and Dictionary.Add throws
        // ArgumentException if the message repeats an id.
        exchangedRewardList.Clear();
        for (int i = 0; i < _data.exchangeRewards.Count; i++)
        {
            ExchangeReward _ab = new ExchangeReward(_data.exchangeRewards[i]);
            exchangedRewardList.Add(_ab.exchangeId, _ab);
        }
    }
    /// <summary>
    /// 获取某个兑换物品的部分奖励物品信息
    /// </summary>
    /// <param name="_exchangeId"></param>
    /// <returns></returns>
    public List<RewardStruct> GetRewardItemList(int _exchangeId)
    {
        // The caller gets a new list. An unknown exchange id gives an empty list rather than null,
        // and adding to or removing from the result does not change the stored itemList.
        List<RewardStruct> tList = new List<RewardStruct>();
        ExchangeReward tER = null;
        exchangedRewardList.TryGetValue(_exchangeId, out tER);
        if (tER != null)
        {
            tList.AddRange(tER.itemList);
        }
        return tList;
    }
    /// <summary>
    /// 获取当前可兑换的数量
    /// </summary>
    /// <returns></returns>
    public int GetCanExchangeNum()
    {
        int canNum = 0;
        // With no claims left, nothing counts as exchangeable, even when the player holds enough
        // items.
        if (RemainTimes <= 0)
        {
            return canNum;
        }
        foreach (ExchangeReward ab in exchangedRewardList.Values)
        {
            // An entry counts when every condition item is held in sufficient quantity:
            // CheckConditionFirst covers all but the last, and CheckConditionSecond covers the
            // last. The result is not capped by RemainTimes, so with 1 remaining time and three
            // affordable entries it returns 3.
            if (ab.CheckConditionFirst() && ab.CheckConditionSecond())
            {
                canNum++;
            }
        }
        return canNum;
    }
    #endregion
    /// <summary>
    /// 排序条件
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public static int Sort(ExchangeInfo x, ExchangeInfo y)
    {
        // Ascending by groupId, the same value that forms the Name language key.
        return x.groupId.CompareTo(y.groupId);
    }
}
/// <summary>
/// 兑换信息
/// </summary>
public class ExchangeReward
{
    /// <summary>
    /// Key under which ExchangeInfo stores this entry. It must be unique within one group.
    /// </summary>
    public int exchangeId;
    /// <summary>
    /// 兑换中需要消耗的物品
    /// </summary>
    public List<RewardStruct> condition = new List<RewardStruct>();
    /// <summary>
    /// 兑换获得的物品
    /// </summary>
    public List<RewardStruct> itemList = new List<RewardStruct>();
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="_data">兑换类活动内的兑换信息</param>
    public ExchangeReward(core.ExchangeReward.data _data)
    {
        exchangeId = _data.exchangeId;
        // The server field is spelled conditon. The list order matters, because the last entry is
        // treated separately by CheckConditionSecond and GetSecondCondition.
        condition = RefReward.GetRewardList(_data.conditon);
        itemList = RefReward.GetRewardList(_data.rewards);
    }
    /// <summary>
    /// 检查消耗物品能否支持兑换（除最后一个）
    /// </summary>
    /// <returns></returns>
    public bool CheckConditionFirst()
    {
        int tCount = condition.Count;
        // The bound is Count - 1, so with 3 conditions only indices 0 and 1 are checked. With 0 or
        // 1 conditions the loop does not run and the result is true.
        for (int i = 0; i < tCount - 1; i++)// 除最后一个物品消耗
        {
            RewardStruct tR = condition[i];
            // Compares how many of that item type and id the player holds, as reported by ItemMgr,
            // against the required count. The first shortfall ends the check.
            if (ItemMgr.GetConsumeCount(tR.ItemType, tR.ItemID) < tR.count)
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// 检查第二个消耗消耗物品能否支持兑换
    /// </summary>
    /// <returns></returns>
    public bool CheckConditionSecond()
    {
        int tCount = condition.Count;
        // With no conditions there is nothing to check; otherwise the last item is checked here,
        // since CheckConditionFirst skips it.
        if (tCount < 1)
            return true;
        // The last condition is the one CheckConditionFirst skipped. With a single condition, this
        // method is the only check applied to it.
        RewardStruct tR = condition[tCount - 1];
        if (ItemMgr.GetConsumeCount(tR.ItemType, tR.ItemID) < tR.count)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// 排序条件
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public static int Sort(ExchangeReward x, ExchangeReward y)
    {
        return x.exchangeId.CompareTo(y.exchangeId);
    }
    /// <summary>
    /// 获得第二个兑换条件
    /// </summary>
    /// <returns></returns>
    public RewardStruct GetSecondCondition()
    {
        // The last condition is returned, whatever the list length, so with one condition it is
        // that one. The list must not be empty, or indexing at -1 throws
        // ArgumentOutOfRangeException.
        return condition[condition.Count - 1];
    }
}
/// <summary>
/// 限时领取信息
/// </summary>
public class LimitGetInfo : ActivityInfo
{
    /// <summary>
    /// 统一物品
    /// </summary>
    public List<RewardStruct> itemList = new List<RewardStruct>();
    /// <summary>
    /// 领取开始时间
    /// </summary>
    public DateTime rewardGetBegin;
    /// <summary>
    /// 领取结束时间
    /// </summary>
    public DateTime rewardGetEnd;
    /// <summary>
    /// 领取状态
    /// </summary>
    public FetchStatus status;
    public void SetData(c2g.S_SignPrizePannel.data _data)
    {
        // Activity identity and title come from the nested awards block, while fetchStatus sits on
        // the outer message.
        aId = _data.awards.aid;
        title = _data.awards.title;
        // Server times are in seconds; they are multiplied by 1000 in long because TimeUtil.FromUTC
        // takes milliseconds, so 1700000000 becomes 1700000000000.
        beginTime = TimeUtil.FromUTC(_data.awards.beginTime * 1000L);
        endTime = TimeUtil.FromUTC(_data.awards.endTime * 1000L);
        // Besides the activity window, a separate claim window is kept, so rewards can have their
        // own start and end times apart from the activity itself.
        rewardGetBegin = TimeUtil.FromUTC(_data.awards.acceptBeginTime * 1000L);
        rewardGetEnd = TimeUtil.FromUTC(_data.awards.acceptEndTime * 1000L);
        this.itemList = RefReward.GetRewardList(_data.awards.awards);
        // The server integer is cast directly, so any value the FetchStatus enum does not define
        // passes through unchecked.
        this.status = (FetchStatus)_data.fetchStatus;
    }
}
/// <summary>
/// One collect-gift entry is built completely by its constructor, with no later SetData. The
/// condition list holds the items needed, and itemList holds what is granted.
/// </summary>
public class CollectGiftInfo
{
    /// <summary>
    /// 活动id
    /// </summary>
    public int aId;
    /// <summary>
    /// 提示
    /// </summary>
    public string describe;
    /// <summary>
    /// 达成条件奖励
    /// </summary>
    public List<RewardStruct> condition = new List<RewardStruct>();
    /// <summary>
    /// 奖励列表
    /// </summary>
    public List<RewardStruct> itemList = new List<RewardStruct>();
    /// <summary>
    /// 领取状态
    /// </summary>
    public FetchStatus status;
    /// <summary>
    /// 收集有礼数据设置
    /// </summary>
    /// <param name="_data"></param>
    public CollectGiftInfo(core.CollectRewardInfo.data _data)
    {
        aId = _data.aid;
        describe = _data.describe;
        // The server field is spelled conditon, and it is converted the same way as the rewards.
        condition = RefReward.GetRewardList(_data.conditon);
        itemList = RefReward.GetRewardList(_data.rewards);
        status = (FetchStatus)_data.status;
    }
}
/// <summary>
/// 成就达人数据
/// </summary>
public class CollectAchieveInfo
{
    /// <summary>
    /// 活动id
    /// </summary>
    public int aId;
    /// <summary>
    /// 完成描述
    /// </summary>
    public string describe;
    /// <summary>
    /// 完成次数
    /// </summary>
    public int needTimes;
    /// <summary>
    /// 已完成次数
    /// </summary>
    public int sumTimes;
    /// <summary>
    /// 领取物品
    /// </summary>
    public List<RewardStruct> itemList = new List<RewardStruct>();
    /// <summary>
    /// 成就达人数据设置
    /// </summary>
    /// <param name="_data"></param>
    public CollectAchieveInfo(core.CollectAchieveInfo.data _data)
    {
        aId = _data.aid;
        describe = _data.describe;
        itemList = RefReward.GetRewardList(_data.rewards);
        // needTimes is the target and sumTimes the progress, e.g. 3 of 5 completions. The status
        // field is declared below the constructor, but it is still assigned here.
        needTimes = _data.needTimes;
        sumTimes = _data.sumTimes;
        status = (FetchStatus)_data.status;
    }
    /// <summary>
    /// 领取状态
    /// </summary>
    public FetchStatus status;
}
#region // 财富宝箱(新运营)
/// <summary>
/// 财富宝箱活动信息
/// </summary>
public class TreasureInfo : ActivityInfo
{
    /// <summary>
    /// 挖矿次数
    /// </summary>
    public int huntedNum;
    /// <summary>
    /// 免费挖矿次数
    /// </summary>
    public int freeNum;
    /// <summary>
    /// 能获取的最大阶段
    /// </summary>
    public int maxStage;
    /// <summary>
    /// 阶段奖励列表
    /// </summary>
    public List<StageRewardInfo> numAwards = new List<StageRewardInfo>();
    /// <summary>
    /// 排行奖励列表
    /// </summary>
    public List<RankRewardInfo> rankAwards = new List<RankRewardInfo>();
    /// <summary>
    /// 寻宝挖矿信息设置
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.TreasureHuntActivity.info _data, List<core.UniformItem.data> _otherPrize)
    {
        // Both lists are cleared and rebuilt, so calling SetData again replaces the previous
        // contents instead of adding to them.
        aId = _data.aid;
        title = _data.title;
        // Seconds are multiplied by 1000 to get the millisecond input that FromUTC takes, as in
        // LimitGetInfo.
        beginTime = TimeUtil.FromUTC(_data.beginTime * 1000);
        endTime = TimeUtil.FromUTC(_data.endTime * 1000);
        numAwards.Clear();
        for (int i = 0; i < _data.numAwards.Count; ++i)
        {
            StageRewardInfo tTemp = new StageRewardInfo();
            tTemp.SetData(_data.numAwards[i]);
            numAwards.Add(tTemp);
        }
        // Stage awards are sorted ascending by stage. maxStage below reads the last element and
        // depends on this order.
        numAwards.Sort(StageRewardInfo.Sort);
        rankAwards.Clear();
        for (int i = 0; i < _data.rankAwards.Count; ++i)
        {
            core.TreasureHuntActivity.huntRankAward tData = _data.rankAwards[i];
            // The highest rank is capped at ActivityMaxReward, and one entry is created per rank.
            // With minRank 4, maxRank 10 and a cap of 5, ranks 4 and 5 each get an entry.
            int tMax = Mathf.Min(tData.maxRank, GeneralDefine.Instance.ActivityMaxReward);
            for (int rank = tData.minRank; rank <= tMax; ++rank)
            {
                RankRewardInfo tTemp = new RankRewardInfo();
                tTemp.SetData(tData.itemList, rank);
                rankAwards.Add(tTemp);
            }
            // When the range begins past the cap, the loop above creates nothing. For example,
            // minRank 8 with a cap of 5 gives no per-rank entries. If jpCloseRankLimit is set, a
            // single entry spanning 8 to maxRank is added instead.
            if ((VersionMgr.Instance.jpCloseRankLimit) && (tData.minRank > tMax))
            {
                RankRewardInfo tTemp = new RankRewardInfo();
                tTemp.SetData(tData.itemList, tData.minRank, tData.maxRank);
                rankAwards.Add(tTemp);
            }
        }
        // 财富宝箱增加没有排名的奖励列表显示
        rankAwards.Sort(RankRewardInfo.SortDivinationReward);
        RankRewardInfo tOtherTemp = new RankRewardInfo();
        // The rank value -1 marks the entry for prizes outside any ranking, built from the
        // separate _otherPrize list.
        tOtherTemp.SetData(_otherPrize, -1);
        rankAwards.Add(tOtherTemp);
        huntedNum = _data.huntedNum;
        freeNum = _data.freeNum;
        // This is the largest stage after the ascending sort, e.g. stages 10, 20, 50 give 50. An
        // empty list gives 1.
        maxStage = numAwards.Count > 0 ? numAwards[numAwards.Count - 1].stage : 1;
    }
}
#endregion
#region 水晶抽奖
/// <summary>
/// 水晶抽奖信息
/// </summary>
public class CrystalDrawInfo : ActivityInfo
{
    /// <summary>
    /// 当前水晶池数量
    /// </summary>
    public int pond;
    /// <summary>
    /// 免费抽取次数
    /// </summary>
    public int freeDrawNum;
    /// <summary>
    /// 单次抽取消耗
    /// </summary>
    public int onceCrystalConsume;
    /// <summary>
    /// 10次抽取消耗
    /// </summary>
    public int tenCrystalConsume;
    /// <summary>
    /// 格子上次中奖情况
    /// </summary>
    public string lastWinner;
    /// <summary>
    /// 抽取格子信息
    /// </summary>
    public List<DrawItemInfo> drawItemList = new List<DrawItemInfo>();
    /// <summary>
    /// 中奖信息
    /// </summary>
    public List<core.CrystalDrawAwarded.data> awardedList = new List<core.CrystalDrawAwarded.data>();
    /// <summary>
    /// 水晶抽取活动信息设置
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.CrystalDrawLottery.data _data)
    {
        aId = _data.aid;
        title = _data.title;
        beginTime = TimeUtil.FromUTC(_data.beginTime * 1000);
        endTime = TimeUtil.FromUTC(_data.endTime * 1000);
        pond = _data.pond;
        freeDrawNum = _data.freeDrawNum;
        onceCrystalConsume = _data.onceCrystalConsume;
        tenCrystalConsume = _data.tenCrystalConsume;
        lastWinner = _data.lastPrizeWinner;
        // Grid cells are rebuilt on each call. Each cell's grid is its position in gridAwardList,
        // counted from 0.
        drawItemList.Clear();
        // 格子信息初始化
        for (int i = 0; i < _data.gridAwardList.Count; ++i)
        {
            DrawItemInfo temp = new DrawItemInfo();
            temp.SetData(_data.gridAwardList[i], i);
            drawItemList.Add(temp);
        }

        // The server list object itself is stored, not a copy.
        awardedList = _data.awardedList;
    }
    /// <summary>
    /// 获取第一个全池子奖励的格子位置
    /// </summary>
    /// <returns></returns>
    public int GetFullPondGrid()
    {
        // Returns the grid of the first cell whose reward UniformID equals 15, scanning in list
        // order. If no cell matches, it returns -1.
        for (int i = 0; i < drawItemList.Count; i++)
        {
            if (drawItemList[i].reward.UniformID == 15)
            {
                return drawItemList[i].grid;
            }
        }
        return -1; // 异常
    }
}
#endregion
#region // VIP礼包
/// <summary>
/// VIP礼包活动数据
/// </summary>
public class VipGiftInfo
{
    /// <summary>
    /// 礼包id
    /// </summary>
    public int rewardID;
    /// <summary>
    /// 奖励列表
    /// </summary>
    public List<RewardStruct> rwdItemList = new List<RewardStruct>();
    /// <summary>
    /// 礼包价格
    /// </summary>
    public int price;
    /// <summary>
    /// 返利价格
    /// </summary>
    public int rebatePrice;
    /// <summary>
    /// VIP礼包设置数据
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.VipActivityAward.data _data)
    {
        // The price and the rebate price are both kept as sent, and nothing is derived from them
        // here.
        rewardID = _data.awardID;
        rwdItemList = RefReward.GetRewardList(_data.itemList);
        price = _data.price;
        rebatePrice = _data.rebatePrice;
    }
}
#endregion
#region // 月签到
/// <summary>
/// 月签到奖励数据类
/// </summary>
public class SignRwdInfo
{
    /// <summary>
    /// 月份标识
    /// </summary>
    public int month;
    /// <summary>
    /// 卡片id
    /// </summary>
    public int cardId;
    /// <summary>
    /// 物品列表
    /// </summary>
    public List<RewardStruct> itemList = new List<RewardStruct>();
    /// <summary>
    /// 月签到数据设置
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.SignInPrize.data _data)
    {
        // The month is taken from the aid field. Items are built with GetRewardList_Unstacked
        // rather than GetRewardList.
        month = _data.aid;
        itemList = RefReward.GetRewardList_Unstacked(_data.itemList);
        cardId = _data.cardID;
    }
};
#endregion
#region // 等级竞赛
/// <summary>
/// 等级竞赛活动信息类
/// </summary>
public class RankActivityInfo : ActivityInfo
{
    /// <summary>
    /// 自己的排名
    /// </summary>
    public int myRank;
    /// <summary>
    /// 自己的积分
    /// </summary>
    public int myScore;
    /// <summary>
    /// 排名信息列表
    /// </summary>
    public List<ArenaOpponentInfo> rankList = new List<ArenaOpponentInfo>();
    /// <summary>
    /// 奖励列表
    /// </summary>
    public List<RankRewardInfo> rewardList = new List<RankRewardInfo>();
    /// <summary>
    /// 等级竞赛
    /// </summary>
    /// <param name="data"></param>
    public void SetData(c2g.S_LevelCompeteInfo.data data)
    {
        // This overload sets the times, rank and lists but not aId or title. The player's level is
        // stored as myScore.
        beginTime = TimeUtil.FromUTC(data.startTime * 1000);
        endTime = TimeUtil.FromUTC(data.endTime * 1000);
        myRank = data.rank;
        myScore = data.level;
        rankList.Clear();
        // Ranking rows are converted one by one, in server order, through
        // ArenaOpponentInfo.SetData.
        for (int i = 0; i < data.rankList.Count; ++i)
        {
            ArenaOpponentInfo temp = new ArenaOpponentInfo();
            temp.SetData(data.rankList[i]);
            rankList.Add(temp);
        }
        rewardList.Clear();
        for (int i = 0; i < data.prizeList.Count; ++i)
        {
            core.RankPrizeInfo.data tData = data.prizeList[i];
            // Rank ranges are expanded up to ActivityMaxReward, as in TreasureInfo, but there is
            // no extra entry for ranges beyond the cap. fromRank 1 with toRank 3 and a higher cap
            // yields three entries.
            int tMax = Mathf.Min(tData.toRank, GeneralDefine.Instance.ActivityMaxReward);
            for (int rank = tData.fromRank; rank <= tMax; ++rank)
            {
                RankRewardInfo tTemp = new RankRewardInfo();
                // Each rank's items come from the mail reference's PrizeID, and the mail is looked
                // up again for every rank in the range.
                tTemp.SetData(RefReward.GetRewardList(RefMail.GetRef(tData.mailID).PrizeID), rank);
                rewardList.Add(tTemp);
            }
        }
        rewardList.Sort(RankRewardInfo.SortDivinationReward);
    }
    /// <summary>
    /// 实力冲榜
    /// </summary>
    /// <param name="data"></param>
    public void SetData(c2g.S_FightPowerCompeteInfo.data data)
    {
        beginTime = TimeUtil.FromUTC(data.startTime * 1000);
        endTime = TimeUtil.FromUTC(data.endTime * 1000);
        myRank = data.rank;
        // Same flow as the level contest overload above, except that myScore holds fighting power
        // instead of level.
        myScore = data.power;
        rankList.Clear();
        for (int i = 0; i < data.rankList.Count; ++i)
        {
            ArenaOpponentInfo temp = new ArenaOpponentInfo();
            temp.SetData(data.rankList[i]);
            rankList.Add(temp);
        }
        rewardList.Clear();
        for (int i = 0; i < data.prizeList.Count; ++i)
        {
            core.RankPrizeInfo.data tData = data.prizeList[i];
            // Ranks past ActivityMaxReward are dropped, so a range wholly above the cap adds
            // nothing to rewardList.
            int tMax = Mathf.Min(tData.toRank, GeneralDefine.Instance.ActivityMaxReward);
            for (int rank = tData.fromRank; rank <= tMax; ++rank)
            {
                RankRewardInfo tTemp = new RankRewardInfo();
                tTemp.SetData(RefReward.GetRewardList(RefMail.GetRef(tData.mailID).PrizeID), rank);
                rewardList.Add(tTemp);
            }
        }
        rewardList.Sort(RankRewardInfo.SortDivinationReward);
    }
}
#endregion
#region // 开服7天
/// <summary>
/// 开服7天活动基础数据
/// </summary>
public class OpenServer7DayInfo : ActivityInfo
{
    /// <summary>
    /// 当前所处状态
    /// </summary>
    public int day;
    
    /// <summary>
    /// 开服7天活动数据
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(c2g.S_OpenServer7DaysInfo.data _data)
    {
        // Only the time window and the current day are filled. aId and title keep whatever they
        // held before.
        beginTime = TimeUtil.FromUTC(_data.beginTime * 1000);
        endTime = TimeUtil.FromUTC(_data.endTime * 1000);
        day = _data.day;
    }
}
#endregion
#region // 返利商店
/// <summary>
/// 返利商店活动基础数据
/// </summary>
public class RebateStoreInfo : ActivityInfo
{
    /// <summary>
    /// 返利开始时间
    /// </summary>
    public DateTime beginRebate;
    /// <summary>
    /// 返利结束时间
    /// </summary>
    public DateTime endRebate;
    /// <summary>
    /// 商店种类
    /// </summary>
    public StoreType storeType;
    /// <summary>
    /// 折扣
    /// </summary>
    public int discount;
    /// <summary>
    /// 物品种类（购买次数）
    /// </summary>
    public List<int> goodTypes = new List<int>();
    /// <summary>
    /// 返利商店设置函数
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.RSActivityInfo.data _data)
    {
        aId = _data.aid;
        title = _data.title;
        beginTime = TimeUtil.FromUTC(_data.beginTime * 1000);
        endTime = TimeUtil.FromUTC(_data.endTime * 1000);
        // Besides the activity window, a separate rebate window is kept, which IsDiscountTime
        // checks.
        beginRebate = TimeUtil.FromUTC(_data.beginRebate * 1000);
        endRebate = TimeUtil.FromUTC(_data.endRebate * 1000);
        storeType = (StoreType)_data.store;
        discount = _data.discount;
        goodTypes.Clear();
        // goodTypes is cleared before the server values are added, so repeated calls do not pile
        // up entries.
        goodTypes.AddRange(_data.goodTypes);
    }
    /// <summary>
    /// 是否处于折扣时间中
    /// </summary>
    public bool IsDiscountTime
    {
        get
        {
            DateTime _now = VersionMgr.Instance.Now;
            // Both ends are inclusive and compared against VersionMgr.Instance.Now. With a window
            // from 10:00 to 12:00, exactly 12:00 still counts as discount time.
            return _now >= beginRebate && _now <= endRebate;
        }
    }
}
#endregion
#region // 限时团购(LimitGroup)
/// <summary>
/// 限时团购活动类
/// </summary>
public class LimitGroupInfo : ActivityInfo
{
    public List<GiftPackageItem> giftPackageItemList = new List<GiftPackageItem>();
    /// <summary>
    /// 设置限时团购活动数据
    /// </summary>
    public void SetData(long _endTime, List<core.GroupBuyingActivity.data> _data)
    {
        // Only endTime comes from the server. beginTime keeps the DateTime.Now captured when the
        // object was created, and the title is a fixed language key.
        endTime = TimeUtil.FromUTC(_endTime * 1000);
        title = GameMessage.GetLang("ActName_eAT_GroupBuyingActivity");
        giftPackageItemList.Clear();
        for (int i = 0; i < _data.Count; i++)
        {
            // Each package is a new GiftPackageItem filled once. Its own lists are only appended
            // to, so it must start empty.
            GiftPackageItem _item = new GiftPackageItem();
            _item.SetData(_data[i]);
            if (!giftPackageItemList.Contains(_item))
            {
                giftPackageItemList.Add(_item);
            }
        }
    }
}
/// <summary>
/// 礼包每项信息
/// </summary>
public class GiftPackageItem
{
    public int gid = 1;
    /// <summary>
    /// 礼包路径
    /// </summary>
    public string icon = "Hero_10114";
    /// <summary>
    /// 描述
    /// </summary>
    public string name = "2";
    /// <summary>
    /// 奖励物品
    /// </summary>
    public List<RewardStruct> rewardList = new List<RewardStruct>();
    /// <summary>
    /// 奖励列表
    /// </summary>
    public List<BonusItem> bonusList = new List<BonusItem>();
    /// <summary>
    /// 售价
    /// </summary>
    public int price = 4;
    /// <summary>
    /// 售出
    /// </summary>
    public int sold = 5;
    /// <summary>
    /// 可售
    /// </summary>
    public int max = 7;
    /// <summary>
    /// 可购买
    /// </summary>
    public int purchase = 6;
    /// <summary>
    /// 设置限时团购礼包信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.GroupBuyingActivity.data _data)
    {
        gid = _data.gid;
        name = _data.name;
        price = _data.price;
        sold = _data.sold;
        max = _data.max;
        purchase = _data.purchase;
        icon = _data.icon;
        // rewardList and bonusList are appended to without clearing, so this is called once on a
        // new instance, as LimitGroupInfo does.
        for (int i = 0; i < _data.goods.Count; i++)
        {
            RefUniformItem _ref = RefUniformItem.GetRef(_data.goods[i].itemID);
            RewardStruct _rs = new RewardStruct(_ref, _data.goods[i].count);
            rewardList.Add(_rs);
        }
        for (int i = 0; i < _data.bonus.Count; i++)
        {
            BonusItem _bi = new BonusItem();
            _bi.SetData(_data.bonus[i]);
            bonusList.Add(_bi);
        }
    }
}
/// <summary>
/// 奖励列表
/// </summary>
public class BonusItem
{
    /// <summary>
    /// 数量
    /// </summary>
    public int count = 1;
    /// <summary>
    /// 奖励
    /// </summary>
    public List<RewardStruct> bonuslist = new List<RewardStruct>();
    public int hasGot = 3;
    /// <summary>
    /// SetData never assigns canGet, so it stays false unless other code sets it.
    /// </summary>
    public bool canGet;
    /// <summary>
    /// 设置里项礼包的信息
    /// </summary>
    /// <param name="_bonus"></param>
    public void SetData(core.GroupBuyingBonus.data _bonus)
    {
        count = _bonus.count;
        hasGot = _bonus.hasGot;
        // bonuslist is appended to without clearing, so SetData is called once on a new instance,
        // as GiftPackageItem does.
        for (int i = 0; i < _bonus.bonusGoods.Count; i++)
        {
            RefUniformItem _ref = RefUniformItem.GetRef(_bonus.bonusGoods[i].itemID);
            RewardStruct _rs = new RewardStruct(_ref, _bonus.bonusGoods[i].count);
            bonuslist.Add(_rs);
        }
    }
}
#endregion
#region // 宝匣占卜(ChestDivination)
/// <summary>
/// 宝匣占卜数据类
/// </summary>
public class ChestDivinationInfo : ActivityInfo
{
    /// <summary>
    /// 排名
    /// </summary>
    public int rank;
    /// <summary>
    /// 宝匣占卜奖励信息类
    /// </summary>
    public List<ChestDivinationAward> cdAwards = new List<ChestDivinationAward>();
    /// <summary>
    /// 设置宝匣占卜活动信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.TreasureDrawCardAward.data _data)
    {
        // The server ID is stored as the rank. The award list is cleared before it is rebuilt.
        rank = _data.ID;
        cdAwards.Clear();
        for (int i = 0; i < _data.reward.Count; i++)
        {
            ChestDivinationAward _cda = new ChestDivinationAward();
            _cda.SetData(_data.reward[i]);
            cdAwards.Add(_cda);
        }
    }
}
/// <summary>
/// 宝匣占卜奖励信息类
/// </summary>
public class ChestDivinationAward
{
    /// <summary>
    /// Plain copies of one prize's counts as the server sends them. No relation between total,
    /// given and remaining is computed here.
    /// </summary>
    public int itemID;
    public int giveCount;
    public int totalCount;
    public int remainCount;
    #region 宝匣占卜奖励信息设置
    /// <summary>
    /// 设置
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.TreasureDrawCardItem.data _data)
    {
        itemID = _data.itemID;
        giveCount = _data.giveCount;
        totalCount = _data.totalCount;
        remainCount = _data.remainCount;
    }
    #endregion
}
#endregion
#region // 节日独享
/// <summary>
/// 节日独享-阶梯占将数据类
/// </summary>
public class StepUpDivinationAward
{
    /// <summary>
    /// 奖励id
    /// </summary>
    public int awardID;
    /// <summary>
    /// 阶梯占卜非包含物品列表
    /// </summary>
    public List<RewardStruct> rewardList = new List<RewardStruct>();
    /// <summary>
    /// 阶梯占卜概率列表
    /// </summary>
    public List<int> rate = new List<int>();
    /// <summary>
    /// 阶梯占卜价格
    /// </summary>
    public int price;
    /// <summary>
    /// 阶梯占卜可购买次数
    /// </summary>
    public int times;
    /// <summary>
    /// 设置阶梯占卜活动信息
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.TDCActivityAward.data _data)
    {
        awardID = _data.awardID;
        // The server's rate list object is stored as is. The rewards below are appended to
        // rewardList without clearing, so one call per new instance is expected.
        rate = _data.rate;
        price = _data.price;
        times = _data.times;
        for (int i = 0; i < _data.itemList.Count; i++)
        {
            RefUniformItem _ref = RefUniformItem.GetRef(_data.itemList[i].itemID);
            RewardStruct _rs = new RewardStruct(_ref, _data.itemList[i].count);
            rewardList.Add(_rs);
        }
    }
}
#endregion
#region // 邀请有礼
/// <summary>
/// 邀请有礼根据次数发送的奖励信息类
/// </summary>
public class InviteFriendAward
{
    /// <summary>
    /// 奖励id
    /// </summary>
    public int awardId;
    /// <summary>
    /// 邀请好友的奖励列表
    /// </summary>
    public List<RewardStruct> rewardList = new List<RewardStruct>();
    /// <summary>
    /// 领取状态
    /// </summary>
    public FetchStatus status;
    /// <summary>
    /// 描述
    /// </summary>
    public string desc;
    /// <summary>
    /// 标题
    /// </summary>
    public string title;
    /// <summary>
    /// 邀请有礼
    /// </summary>
    /// <param name="_data"></param>
    public void SetData(core.InviteActivity.award _data)
    {
        // Both overloads fill the same fields from different server messages. Each appends to
        // rewardList without clearing, so only one of them is called, once, on a new instance.
        awardId = _data.awardID;
        status = (FetchStatus)_data.status;
        desc = _data.describe;
        title = _data.title;
        for (int i = 0; i < _data.itemList.Count; i++)
        {
            RefUniformItem _ref = RefUniformItem.GetRef(_data.itemList[i].itemID);
            RewardStruct _rs = new RewardStruct(_ref, _data.itemList[i].count);
            rewardList.Add(_rs);
        }
    }
    public void SetData(core.CrossPromotion.achieve _data)
    {
        // This overload reads the achievement's id, and its content becomes desc, so
        // CrossPromotion entries can be shown with the same fields as invite awards.
        awardId = _data.id;
        title = _data.title;
        desc = _data.content;
        status = (FetchStatus)_data.status;
        for (int i = 0; i < _data.itemList.Count; i++)
        {
            RefUniformItem _ref = RefUniformItem.GetRef(_data.itemList[i].itemID);
            RewardStruct _rs = new RewardStruct(_ref, _data.itemList[i].count);
            rewardList.Add(_rs);
        }
    }
}
#endregion
