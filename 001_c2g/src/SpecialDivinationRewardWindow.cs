/*
 * Lists the special divination reward pool as pooled rows in a scroll table, one for each entry in
 * LotteryMgr.specialRewardList. Each row shows a lucky-value threshold and up to four reward
 * items. The list is drawn once on init and again in every OnPreOpen. The return key closes the
 * window while it is open.
 */
using UnityEngine;
using System.Collections.Generic;

public class SpecialDivinationRewardWindow: BaseWindowWrapper<SpecialDivinationRewardWindow>
{
    /// <summary>
    /// Row bound to one clone of the hidden Prefab_Reward template.
    /// </summary>
    public class SpecialRewardGroup : UIGroup
    {
        public BagItemGroup[] itemList = new BagItemGroup[4];    //最多可有4个
        public UILabelEx luckyValue;
        public SpecialRewardInfo reward;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            luckyValue = _parent.GetChildControl<UILabelEx>("Lbl_LuckyValue");

            //空间设置
            for (int i = 0; i < itemList.Length; ++i)
            {
                itemList[i] = new BagItemGroup();
                string path = string.Format("RewardList/Reward{0}", i + 1);
                // Slots are found at RewardList/Reward1 to RewardList/Reward4, so the template
                // must contain all four.
                itemList[i].InitGroup(_parent.GetChildControl<Transform>(path).gameObject);
            }
        }

        /// <summary>
        /// Redraws the row for one reward entry and renames the row's GameObject to 10000000 plus
        /// the lucky value, e.g. 500 gives 10000500, so names of equal length sort as text in value
        /// order when the table orders children by name.
        /// </summary>
        public void SetGroupValue(SpecialRewardInfo _specialReward)
        {
            // Integer division by 100, so a lucky value of 250 is shown as 2.
            luckyValue.text = GameMessage.GetLang("SpecialDivinationLuckyReward", _specialReward.luckyValue / 100);

            reward = _specialReward;
            if (reward == null)
                return;

            List<RewardStruct> temp = _specialReward.reward;
            // With 3 rewards, slots 0 to 2 are filled and slot 3 is hidden by the next loop;
            // rewards beyond the fourth are not shown.
            int maxIndex = Mathf.Min(itemList.Length, temp.Count);

            //物品设置
            for (int i = 0; i < maxIndex; ++i)
            {
                itemList[i].Show(true);
                itemList[i].SetData(temp[i], false);
                itemList[i].SetCount(temp[i].count.ToString(), false);
                itemList[i].UseItemTips(UIWidget.Pivot.Right);
            }

            for (int i = maxIndex; i < itemList.Length; ++i)
            {
                itemList[i].Show(false);
            }

            //组排序
            parent.name = (10000000 + _specialReward.luckyValue).ToString();
        }

        /// <summary>
        /// Shows the row under another reward's name: a language key that takes the row's value
        /// as it stands, with that reward's icon beside it when one is given.
        /// </summary>
        public void SetOtherValue(string _rewardName, string _rewardIcon)
        {
            // Reads reward, which only SetGroupValue assigns, so that call must come first; here
            // the value is put into the text without dividing it.
            luckyValue.text = GameMessage.GetLang(_rewardName, reward.luckyValue);
            if (!string.IsNullOrEmpty(_rewardIcon))
            {
                // The icon child is looked up again on every call, under the lucky-value label.
                RefIcon.SetSprite(parent.GetChildControl<UISprite>("Lbl_LuckyValue/Spt_Icon"), _rewardIcon);
            }
        }
    }

    //奖励
    UIPanel rewardPanel;
    UITable rewardTable;
    UIScrollView rewardScroll;
    GameObject rewardPrefab;
    UIButton btnClose;

    List<SpecialRewardGroup> rewardGroups = new List<SpecialRewardGroup>();


    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        rewardPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        rewardTable = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");
        rewardScroll = uiPrefab.GetChildControl<UIScrollView>("UISv_RankList/Panel");
        rewardPrefab = uiPrefab.GetChildControl<Transform>("UISv_RankList/Prefab_Reward").gameObject;
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");

        EventDelegate.Set(btnClose.onClick, Close);

        // Only clones of the template are shown.
        rewardPrefab.SetActive(false);
        subUIPanels.Add(rewardPanel);

        rewardGroups.Clear();
        RefreshRewardView();
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Paired with the Remove in OnPreClose, so the return key closes this window only while it
        // is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);

        RefreshRewardView();
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();

        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    /// <summary>
    /// 刷新奖励表
    /// </summary>
    void RefreshRewardView()
    {
        int index = 0;
        // Rows follow the enumeration order of specialRewardList.Values; a new clone is added only
        // when there are more entries than rows made so far, and otherwise rows are reused by
        // position.
        foreach (SpecialRewardInfo specialReward in Singleton<LotteryMgr>.Instance.specialRewardList.Values)
        {
            if (index >= rewardGroups.Count)
            {
                GameObject newGo = NGUITools.AddChild(rewardTable.gameObject, rewardPrefab);

                SpecialRewardGroup retItem = new SpecialRewardGroup();
                retItem.InitGroup(newGo);
                rewardGroups.Add(retItem);
            }

            rewardGroups[index].SetGroupValue(specialReward);
            rewardGroups[index].parent.SetActive(true);

            ++index;                      
        }

        // Layout runs before the scroll reset, so the reset works on the new row positions.
        rewardTable.Reposition();
        rewardScroll.ResetPosition();
    }
}
