/*
 * Fills one point-reward row for a stronghold quality with its icon, localized name, up to four
 * reward item slots and a score. The row's GameObject name is derived from the quality.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using c2g;

public class UIPointRewardGroup : UIGroup
{
    private UISprite icon;
    private UILabelEx qualityName;
    private UILabelEx pointScore;
    /// <summary>
    /// There are exactly four slots, bound to children Container_Item0 to Container_Item3.
    /// </summary>
    private ItemGroup[] itemList = new ItemGroup[4];

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        icon = _parent.GetChildControl<UISprite>("Spt_Icon");
        qualityName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        pointScore = _parent.GetChildControl<UILabelEx>("Lbl_Score");
        for (int i = 0; i < itemList.Length; i++)
        {
            itemList[i] = new ItemGroup();
            itemList[i].InitGroup(_parent.GetChildControl<Transform>("UIGrid/Container_Item" + i).gameObject);
        }
    }

    public void SetGroupValue(RefGuildStrongHoldQuality strongHoldQuality)
    {
        RefReward refReward = RefReward.GetReward(strongHoldQuality.RewardID);
        // A missing reward returns before anything is set, leaving the row's widgets untouched.
        if (refReward == null)
            return;
        qualityName.text = GameMessage.GetLang("StrongHoldQuality_" + strongHoldQuality.Quality.ToString());
        RefIcon.SetSprite(icon,strongHoldQuality.Icon);
        List<RewardStruct> rewardList = RefReward.GetRewardList(refReward);
        // For example, 6 rewards fill all four slots and drop the rest, while 2 rewards fill slots
        // 0 and 1 and hide slots 2 and 3.
        int count = Mathf.Min(itemList.Length, rewardList.Count);
        for (int i = 0; i < count; i++)
		{
		    itemList[i].Show(true);
            itemList[i].SetGroupValue(rewardList[i], false);
		    itemList[i].UseItemTips(UIWidget.Pivot.Right);
		}
        for (int i = count; i < itemList.Length; i++)
            itemList[i].Show(false);
        pointScore.gameObject.SetActive(true);
        pointScore.text = strongHoldQuality.Score + GameMessage.GetLang("$Win_Act_Divination_Score");
        // For example, a quality value of 3 gives 9999997. At equal digit counts, a higher quality
        // therefore gives an alphabetically earlier name.
        parent.name = (10000000 - (int) strongHoldQuality.Quality).ToString();
    }
}
