/*
 * Draws one row per entry of ThirdAnniversaryMgr's level-to-reward map each time the window opens,
 * reusing rows made earlier and hiding the rest. Each row shows the level's name and up to four
 * non-stacked rewards from the entry's value.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The anniversary's level prizes, as its info reply (35/1) gives them: a row for each level with
/// what passing it gives.
/// </summary>
public class ThirdAnniversaryRewardWindow : BaseWindowWrapper<ThirdAnniversaryRewardWindow>
{
    /// <summary>
    /// Each row prefab has the slots Reward1 to Reward4.
    /// </summary>
    const int MaxItems = 4;
    GameObject prefab;
    UIGrid grid;
    List<GameObject> rows = new List<GameObject>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
        prefab = uiPrefab.GetChildControl<Transform>("UISv_Reward/Prefab_Reward").gameObject;
        grid = uiPrefab.GetChildControl<UIGrid>("UISv_Reward/UIGrid");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        int i = 0;
        foreach (KeyValuePair<int, int> prize in Singleton<ThirdAnniversaryMgr>.Instance.levelPrizeDic)
        {
            if (i >= rows.Count)
            {
                rows.Add(NGUITools.AddChild(grid.gameObject, prefab));
            }
            GameObject row = rows[i++];
            row.name = prize.Key.ToString();
            row.SetActive(true);
            RefLevel level = RefLevel.GetRefLevel(prize.Key);
            // A level missing from the table gets an empty name instead of failing.
            row.GetChildControl<UILabelEx>("Lbl_Level").text = level == null ? string.Empty : GameMessage.GetLang(level.Name);
            List<RewardStruct> rewards = RefReward.GetNoStackRewardList(prize.Value);
            for (int j = 0; j < MaxItems; j++)
            {
                BagItemGroup item = new BagItemGroup();
                item.InitGroup(row.GetChildControl<Transform>(string.Format("Reward{0}", j + 1)).gameObject);
                // Slots past the reward count are hidden. With 3 rewards, slots 1 to 3 are filled
                // and slot 4 is hidden; rewards past the fourth aren't shown.
                item.Show(j < rewards.Count);
                if (j < rewards.Count)
                {
                    item.SetData(rewards[j]);
                }
            }
        }
        // i continues from the last row used, hiding rows left over from a longer earlier list.
        for (; i < rows.Count; i++)
        {
            rows[i].SetActive(false);
        }
        grid.repositionNow = true;
    }
}
