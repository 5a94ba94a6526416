/*
 * Fills one reward row of a rank list: a rank label and up to four reward slots, found by child
 * path under the row's object.
 */
using UnityEngine;

/// <summary>
/// A reward row of a rank list: the ranks it covers and the items they earn.
/// </summary>
public class ActivityRewardGroup : UIGroup
{
    UILabelEx lblRank;
    ItemGroup[] rewardItems = new ItemGroup[4];

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblRank = _parent.GetChildControl<UILabelEx>("Lbl_Rank");
        for (int i = 0; i < rewardItems.Length; i++)
        {
            rewardItems[i] = new ItemGroup();
            rewardItems[i].InitGroup(_parent.GetChildControl<Transform>("RewardList/Prefab_Reward" + i).gameObject);
        }
    }

    public void SetGroupValue(RankRewardInfo _info)
    {
        // One rank shows alone and a range shows its ends: ranks 4 to 10 give "4-10", and ranks 3
        // to 3 give "3".
        lblRank.text = _info.minRank == _info.maxRank ? _info.minRank.ToString() : _info.minRank + "-" + _info.maxRank;
        for (int i = 0; i < rewardItems.Length; i++)
        {
            // Slots past the reward count are hidden, and rewards past the fourth are not shown.
            rewardItems[i].Show(i < _info.rewardList.Count);
            if (i < _info.rewardList.Count)
            {
                rewardItems[i].SetGroupValue(_info.rewardList[i], false);
            }
        }
    }
}
