/*
 * Shows up to four reward items in a fixed grid. InitGroup builds one ItemGroup per slot from
 * "UIGrid/Container_Item0" through "Container_Item3". RefreshRewardView fills the first slots from
 * the list, turns on item tips for them and hides the rest.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 奖励物品的view组件
/// </summary>
public class BaseRewardGroup : UIGroup
{
    protected UITable itemTab;
    protected ItemGroup[] itemList = new ItemGroup[4];          // 最多显示4个

    #region 初始化操作
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        itemTab = _parent.GetChildControl<UITable>("UIGrid");
        for (int i = 0; i < itemList.Length; i++)
        {
            itemList[i] = new ItemGroup();
            itemList[i].InitGroup(_parent.GetChildControl<Transform>("UIGrid/Container_Item" + i).gameObject);
        }

    }


    #endregion

    /// <summary>
    /// 刷新数据显示
    /// </summary>
    public void RefreshRewardView(List<RewardStruct> _rewards)
    {
        // 获取当前应该呈现的数量
        int rewardCount = Mathf.Min(itemList.Length, _rewards.Count);
        // With 6 rewards only the first 4 are shown. With 2 rewards, slots 0 and 1 are filled and
        // the loop below hides slots 2 and 3.
        for (int i = 0; i < rewardCount; i++)
        {
            itemList[i].Show(true);
            itemList[i].SetGroupValue(_rewards[i]);
            itemList[i].UseItemTips();

        }

        for (int i = rewardCount; i < itemList.Length; i++)
        {
            itemList[i].Show(false);
        }
    }

}
