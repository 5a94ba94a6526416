/*
 * Shows the reward tiers of an element-level ranking as a scrolling table, with one pooled row for
 * each entry of ElementLevelMgr's elementPointRanklist. OpenWnd stores the level and opens the
 * window. OnPreOpen then registers the (5, 102) packet handler and sends a request for that level.
 * The handler, like OnInitUIControlLogic and OnPreOpen, redraws through RefreshRewardView. Each
 * row is a RankRewardGroup that shows either a cup sprite or a rank range, plus up to four reward
 * items.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using CrystalNetClient;

public class ElementRankRewardWindow:BaseWindowWrapper<ElementRankRewardWindow>
{
    /// <summary>
    /// One row of the table, bound to a clone of the hidden row template; SetGroupValue can be
    /// called again on the same row each time the list is redrawn.
    /// </summary>
    public class RankRewardGroup : UIGroup
    {
        public BagItemGroup[] itemList = new BagItemGroup[4];    //最多可有4个
        public UILabelEx lblRank;
        public UISprite sptCup;
        public ElementPointRank reward;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            lblRank = _parent.GetChildControl<UILabelEx>("Lbl_Rank");
            sptCup = _parent.GetChildControl<UISprite>("Spt_Rank");

            //空间设置
            for (int i = 0; i < itemList.Length; ++i)
            {
                itemList[i] = new BagItemGroup();
                string path = string.Format("RewardList/Reward{0}", i + 1);
                // Slots are found by a 1-based path, so the template must hold children
                // RewardList/Reward1 through RewardList/Reward4.
                itemList[i].InitGroup(_parent.GetChildControl<Transform>(path).gameObject);
            }
        }

        /// <summary>
        /// Also renames the row's GameObject to 10000000 plus the min index, e.g. 3 gives 10000003
        /// and 12 gives 10000012, so the names have equal length and sort as text in rank order
        /// when the table orders children by name.
        /// </summary>
        public void SetGroupValue(ElementPointRank _rankReward)
        {
            // A tier covering a single rank, such as min 1 and max 1, shows that rank's cup icon
            // from ArenaMgr.ArenaRankIcon; a range such as 4 to 10 hides the cup and writes both
            // ends into the label with a fixed text between them.
            if (_rankReward.minIndex == _rankReward.maxIndex)
            {
                sptCup.gameObject.SetActive(true);
                lblRank.gameObject.SetActive(false);
                RefIcon.SetSprite(sptCup, ArenaMgr.ArenaRankIcon[_rankReward.minIndex]);
            }
            else
            {
                sptCup.gameObject.SetActive(false);
                lblRank.gameObject.SetActive(true);
                lblRank.text = GeneralDefine.GetRankString(_rankReward.minIndex) + "ArenaRank~" + GeneralDefine.GetRankString(_rankReward.maxIndex);
            }

            reward = _rankReward;
            if (reward == null)
                return;

            List<RewardStruct> temp = _rankReward.reward;
            // Only as many slots as there are rewards are filled: with 2 rewards, slots 0 and 1
            // are shown and slots 2 and 3 are hidden by the next loop; rewards past the fourth are
            // not displayed.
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
            parent.name = (10000000 + _rankReward.minIndex).ToString();
        }
    }


    /// <summary>
    /// Level sent with the server request in OnPreOpen; OpenWnd sets it before opening.
    /// </summary>
    int elementLevel=0;

    UIPanel rewardPanel;
    UITable rewardTable;
    UIScrollView rewardScroll;
    GameObject rewardPrefab;
    UIButton btnClose;

    List<RankRewardGroup> rewardGroups = new List<RankRewardGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        rewardPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        rewardTable = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");
        rewardScroll = uiPrefab.GetChildControl<UIScrollView>("UISv_RankList/Panel");
        rewardPrefab = uiPrefab.GetChildControl<Transform>("UISv_RankList/Container_Rank").gameObject;
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");

        EventDelegate.Set(btnClose.onClick, Close);

        // The template stays hidden; only the clones made in RefreshRewardView are activated.
        rewardPrefab.SetActive(false);
        subUIPanels.Add(rewardPanel);

        rewardGroups.Clear();
        RefreshRewardView();
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // This handler pair must match the UnregisterHandler call in OnPreClose so the callback is
        // removed when the window closes.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 102, S0566_ElemLevelRankAwardPanel);
        Singleton<ElementLevelMgr>.Instance.Send_C0566_ElemLevelRankAwardPanel(elementLevel);

        // Paired with the Remove in OnPreClose, so the return key closes this window only while it
        // is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);

        RefreshRewardView();
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 102, S0566_ElemLevelRankAwardPanel);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }
    /// <summary>
    /// 设置属性与等级
    /// </summary>
    /// <param name="_elementLevel"></param>
    public void OpenWnd(int _elementLevel)
    {
        // Stored before DoOpen because OnPreOpen reads it when it sends the request.
        elementLevel = _elementLevel;
        DoOpen();
    }

    /// <summary>
    /// 刷新奖励表
    /// </summary>
    void RefreshRewardView()
    {
        // Rows are pooled: a new clone is made only when the list is longer than any list drawn
        // before; existing rows are reused and rebound by position.
        for (int i = 0; i < Singleton<ElementLevelMgr>.Instance.elementPointRanklist.Count; ++i)
        {
            if (i >= rewardGroups.Count)
            {
                GameObject newGo = NGUITools.AddChild(rewardTable.gameObject, rewardPrefab);

                RankRewardGroup retItem = new RankRewardGroup();
                retItem.InitGroup(newGo);
                rewardGroups.Add(retItem);
            }
            rewardGroups[i].SetGroupValue(Singleton<ElementLevelMgr>.Instance.elementPointRanklist[i]);
            rewardGroups[i].parent.SetActive(true);
        }

        // Rows left over from a longer earlier list are hidden, not destroyed, so a later redraw
        // can reuse them.
        for (int i = Singleton<ElementLevelMgr>.Instance.elementPointRanklist.Count; i < rewardGroups.Count; ++i)
        {
            rewardGroups[i].parent.SetActive(false);
        }

        // The table is laid out before the scroll view is reset, so the reset works on the new row
        // positions.
        rewardTable.Reposition();
        rewardScroll.ResetPosition();
    }

    /// <summary>
    /// 获取列表回复
    /// </summary>
    /// <param name="_packet"></param>
    void S0566_ElemLevelRankAwardPanel(NetworkPacket _packet)
    {
        // Nothing is read from the packet; the view is redrawn from elementPointRanklist as it
        // stands when the reply arrives.
        RefreshRewardView();
    }
}
