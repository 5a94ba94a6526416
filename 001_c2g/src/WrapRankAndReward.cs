/*
 * Drives a UIWrapItem grid that shows a ranking. RefreshListView keeps the rank and reward lists.
 * Each time the grid reuses a cell, UpdateScrollView builds a new RankGroup on it and fills the
 * row from that index's entry, looking up the reward for the entry's ranking through
 * ActivityMgr.GetRankReward. Init must run first, since it hooks the grid and sets the score
 * caption every row uses.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An event's ranking as a scrolling list: each row the player's rank, name and score (after the
/// caption given to Init) and the reward that rank earns.
/// </summary>
public class WrapRankAndReward
{
    public UIPanel listPanel;
    public UIWrapItem wrapGrid;

    string scoreCaption;
    List<ArenaOpponentInfo> rankList = new List<ArenaOpponentInfo>();
    List<RankRewardInfo> rankRewards = new List<RankRewardInfo>();

    public void Init(UIPanel _panel, string _scoreCaption)
    {
        listPanel = _panel;
        scoreCaption = _scoreCaption;
        wrapGrid = _panel.gameObject.GetComponentInChildrenFast<UIWrapItem>();
        wrapGrid.updateItem = UpdateScrollView;
    }

    public void RefreshListView(List<ArenaOpponentInfo> _rankList, List<RankRewardInfo> _rankRewards)
    {
        // Both lists are kept as given, not copied, and the row count follows rankList alone.
        rankList = _rankList;
        rankRewards = _rankRewards;
        wrapGrid.allItemCount = rankList.Count;
        wrapGrid.ResetPosition();
    }

    void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
    {
        if (_curIndex >= rankList.Count)
        {
            return;
        }
        ArenaOpponentInfo player = rankList[_curIndex];
        // A new group per bind carries no state between rows, so there is nothing per index to
        // keep in step with the data.
        RankGroup group = new RankGroup();
        group.InitGroup(_item);
        group.SetGroupValue(player, scoreCaption, ActivityMgr.GetRankReward(player.ranking, rankRewards));
    }

    class RankGroup : UIGroup
    {
        UILabelEx lblRank;
        UILabelEx lblName;
        UILabelEx lblScore;
        /// <summary>
        /// Each row has four reward slots, whose children are named Prefab_Reward0 to
        /// Prefab_Reward3.
        /// </summary>
        ItemGroup[] rewardItems = new ItemGroup[4];

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            lblRank = _parent.GetChildControl<UILabelEx>("Lbl_Rank");
            lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
            lblScore = _parent.GetChildControl<UILabelEx>("Lbl_Score");
            for (int i = 0; i < rewardItems.Length; i++)
            {
                rewardItems[i] = new ItemGroup();
                rewardItems[i].InitGroup(_parent.GetChildControl<Transform>("RewardList/Prefab_Reward" + i).gameObject);
            }
        }

        public void SetGroupValue(ArenaOpponentInfo _player, string _scoreCaption, RankRewardInfo _reward)
        {
            lblRank.text = _player.ranking.ToString();
            lblName.text = _player.name;
            // With caption Points and score 1200 this reads Points: 1200.
            lblScore.text = _scoreCaption + ": " + _player.score;
            // Shows at most four rewards, and none when the rank earns nothing. Six rewards fill
            // slots 0 to 3; two rewards fill slots 0 and 1 and hide 2 and 3.
            int count = _reward == null ? 0 : Mathf.Min(_reward.rewardList.Count, rewardItems.Length);
            for (int i = 0; i < rewardItems.Length; i++)
            {
                rewardItems[i].Show(i < count);
                if (i < count)
                {
                    rewardItems[i].SetGroupValue(_reward.rewardList[i], false);
                    rewardItems[i].UseItemTips(UIWidget.Pivot.Top);
                }
            }
        }
    }
}
