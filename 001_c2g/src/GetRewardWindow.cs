/*
 * Shows a list of rewards, one row per reward, reusing a pool of row objects that only ever grows.
 * SetData activates and fills one row per reward and hides any rows left over. The id overload
 * looks up a reward list first, and SetCombineData merges entries for the same item before calling
 * SetData.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The rewards just received, one row each; SetCombineData first adds up the same item's counts.
/// </summary>
public class GetRewardWindow : BaseWindowWrapper<GetRewardWindow>
{
    UIGrid rewardGrid;
    GameObject rewardTemplate;
    /// <summary>
    /// Grows on demand and never shrinks; rows beyond the current reward count are hidden, not
    /// destroyed.
    /// </summary>
    List<RewardItemGroup> rewardGroups = new List<RewardItemGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        rewardGrid = uiPrefab.GetChildControl<UIGrid>("UISv_Reward/Panel/Grid");
        rewardTemplate = Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_Reward");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Confirm").onClick, DoClose);
    }

    public void SetData(IList<RewardStruct> _rewards)
    {
        for (int i = 0; i < _rewards.Count; ++i)
        {
            // A new row is made only when this call has more rewards than any earlier call did.
            if (i >= rewardGroups.Count)
            {
                RewardItemGroup group = new RewardItemGroup();
                group.InitGroup(NGUITools.AddChild(rewardGrid.gameObject, rewardTemplate));
                rewardGroups.Add(group);
            }
            rewardGroups[i].parent.SetActive(true);
            rewardGroups[i].SetData(_rewards[i], false);
        }
        // Hides rows left over from an earlier, longer reward list.
        for (int i = _rewards.Count; i < rewardGroups.Count; ++i)
        {
            rewardGroups[i].parent.SetActive(false);
        }
        rewardGrid.repositionNow = true;
    }

    /// <summary>
    /// The rewards of a reward row.
    /// </summary>
    public void SetData(int _rewardId)
    {
        SetData(RefReward.GetRewardList(_rewardId));
    }

    public void SetCombineData(IList<RewardStruct> _rewards)
    {
        List<RewardStruct> combined = new List<RewardStruct>();
        foreach (RewardStruct reward in _rewards)
        {
            // Two entries merge when both ItemType and ItemID match. For example, (type 1, id 5,
            // count 2) and (type 1, id 5, count 3) become a single row with count 5.
            RewardStruct same = combined.Find(r => r.ItemType == reward.ItemType && r.ItemID == reward.ItemID);
            if (same == null)
            {
                // A copy is added, so the += below changes the copy and never the caller's
                // rewards.
                combined.Add(new RewardStruct(reward.ItemType, reward.ItemID, reward.count));
            }
            else
            {
                same.count += reward.count;
            }
        }
        SetData(combined);
    }
}
