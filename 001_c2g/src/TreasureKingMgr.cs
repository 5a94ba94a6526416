using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The treasure king activity (ActivityTreasure): the cards shown, the cards to pick from, the
/// score the picks made and each score's reward, as its panel sends them (12/0x85); a pick
/// (12/0x86), new cards to pick from (12/0x87) and taking the rewards reached (12/0x88).
/// </summary>
public class TreasureKingMgr : Singleton<TreasureKingMgr>
{
    public List<core.TreasureCardInfo.data> showCardList = new List<core.TreasureCardInfo.data>();
    public List<int> selectCardList = new List<int>();
    /// <summary>
    /// Each score's reward: its score, and state 1 once taken.
    /// </summary>
    public List<core.UniformItem.data> rewardList = new List<core.UniformItem.data>();
    public int curScore;
    public int maxScore;
    public int curGroup;
    /// <summary>
    /// The pick waiting for its reply: the score and the group of cards before it, and its slot.
    /// </summary>
    public int lastSelectScore;
    public int lastSelectGroup;
    public int lastSelectIndex;
    /// <summary>
    /// New cards to pick from were asked for: the page shows them when the panel comes.
    /// </summary>
    public bool needRefreshSelectCard;

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x85, OnTreasureActivityPanel, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x85, OnTreasureActivityPanel);
    }

    public void SendTreasureSelectCard(int _cardId, int _selectIndex)
    {
        lastSelectIndex = _selectIndex;
        lastSelectScore = curScore;
        lastSelectGroup = curGroup;
        Launch.session.Send(make_C0c86_TreasureSelectCard.Make(_cardId));
    }

    public void SendTreasureRefreshCard()
    {
        needRefreshSelectCard = true;
        Launch.session.Send(make_C0c87_TreasureRefreshCard.Make());
    }

    public void SendTreasureGetReward()
    {
        Launch.session.Send(make_C0c88_TreasureGetReward.Make());
    }

    /// <summary>
    /// A score reached and not taken yet.
    /// </summary>
    public bool HasReward()
    {
        return rewardList.Exists(x => x.state == 0 && curScore >= x.score);
    }

    /// <summary>
    /// The highest reward the last pick reached; null when it reached none.
    /// </summary>
    public core.UniformItem.data GetCurReward()
    {
        core.UniformItem.data reached = null;
        foreach (core.UniformItem.data reward in rewardList)
        {
            if (reward.score > lastSelectScore && reward.score <= curScore && (reached == null || reward.score > reached.score))
            {
                reached = reward;
            }
        }
        return reached;
    }

    void OnTreasureActivityPanel(NetworkPacket _msg)
    {
        c2g.S_TreasureActivityPanel.data data = _msg.GetPacketData<c2g.S_TreasureActivityPanel.data>();
        curScore = data.score;
        curGroup = data.group;
        showCardList = new List<core.TreasureCardInfo.data>(data.showCards);
        selectCardList = new List<int>(data.selectCards);
        rewardList = new List<core.UniformItem.data>(data.rewards);
        maxScore = 0;
        rewardList.ForEach(x => maxScore = System.Math.Max(maxScore, x.score));
    }
}
