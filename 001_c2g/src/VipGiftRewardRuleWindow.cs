/*
 * Shows the VIP reward gifts in a window with two tabbed lists. When the controls are set up, the
 * activity awards are split by awardID / 1000 into a welfare list (1) and an honor list (2). Each
 * list is sorted with the highest rewardID first. RefreshPanel fills pooled RwdGroup rows, which
 * are cloned from a hidden template row. It then scrolls the list toward the player's VIP level.
 * Opening the window shows the welfare list, and the return hook is held only between OnPreOpen
 * and OnPreClose.
 */
using System.Collections.Generic;
using core;
using UnityEngine;

public class VipGiftRewardRuleWindow : BaseWindowWrapper<VipGiftRewardRuleWindow>
{

    /// <summary>
    /// One row of the list. It holds a VIP label, a background sprite and six reward slots bound to
    /// the template's children Prefab_Reward1 to Prefab_Reward6.
    /// </summary>
    public class RwdGroup : UIGroup
    {
        public VipGiftInfo rwdInfo;
        public BagItemGroup[] itemGroupList = new BagItemGroup[6];

        public UILabel lbl_Vip;

        public UISprite spt_BGMid;


        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            for (int i = 0; i < itemGroupList.Length; i++)
            {
                itemGroupList[i] = new BagItemGroup();
                string path = string.Format("Prefab_Reward{0}", i + 1);
                itemGroupList[i].InitGroup(_parent.GetChildControl<Transform>(path).gameObject);
            }

            lbl_Vip = _parent.GetChildControl<UILabel>("Lbl_Vip");

            spt_BGMid = _parent.GetChildControl<UISprite>("Spt_BGMid");
        }

        /// <summary>
        /// A null gift leaves the row showing whatever it showed before.
        /// </summary>
        public void SetGroupValue(VipGiftInfo _rwdInfo)
        {
            if (_rwdInfo == null)
                return;

            rwdInfo = _rwdInfo;

            List<RewardStruct> rewardStructList = _rwdInfo.rwdItemList;

            //根据数量决定显示位置靠左还是靠右
            int rewardNum = Mathf.Min(itemGroupList.Length, rewardStructList.Count);
            // Rewards fill the rightmost slots. For example, with 2 rewards, rewardNum is 2, so
            // slots 4 and 5 show rewards 0 and 1, and slots 0 to 3 are hidden by the next loop.
            // Only the first six rewards of a longer list are shown.
            for (int i = itemGroupList.Length - rewardNum; i < itemGroupList.Length; i++)
            {
                itemGroupList[i].parent.SetActive(true);
                itemGroupList[i].SetData(rewardStructList[i - (itemGroupList.Length - rewardNum)], false);
                itemGroupList[i].SetCount(rewardStructList[i - (itemGroupList.Length - rewardNum)].count.ToString(), false);
                // Counts above 99999 use the smaller font size, 32 instead of 40.
                itemGroupList[i].itemNumber.fontSize = rewardStructList[i - (itemGroupList.Length - rewardNum)].count <= 99999 ? 40 : 32;
                itemGroupList[i].UseItemTips(UIWidget.Pivot.Right);
            }
            for (int i = 0; i < itemGroupList.Length - rewardNum; i++)
            {
                itemGroupList[i].parent.SetActive(false);
            }

            // The last three digits of rewardID give the level shown. For example, 1015 gives 15.
            int viplv = _rwdInfo.rewardID % 1000;//VIP等级
            lbl_Vip.text = PluginSingleton<GeneralDefine>.Instance.GetVIPIcon(viplv);

        }

    }

    private UIButton close;

    private UIButton btn_Week;

    private UIButton btn_Daily;

    private UITable listRankGrid;

    private UIPanel listPanel;

    private UIScrollView scroll;

    private GameObject welGroup;

    List<RwdGroup> rwdGroupList = new List<RwdGroup>();



    private List<VipGiftInfo> welfareGiftList = new List<VipGiftInfo>();
    private List<VipGiftInfo> honorGiftList = new List<VipGiftInfo>();

    private List<core.VipActivityAward.data> vaAward;
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        welfareGiftList.Clear();
        honorGiftList.Clear();
        // Each award goes to at most one list. An ID such as 3001 falls into neither list and is
        // not shown.
        vaAward = PluginSingleton<ActivityMgr>.Instance.vaAward;
        for (int i = 0; i < vaAward.Count; i++)
        {
            if (vaAward[i].awardID / 1000 == 1)
            {
                VipGiftInfo giftInfo = new VipGiftInfo();
                giftInfo.SetData(vaAward[i]);
                welfareGiftList.Add(giftInfo);
            }
            if (vaAward[i].awardID / 1000 == 2)
            {
                VipGiftInfo giftInfo = new VipGiftInfo();
                giftInfo.SetData(vaAward[i]);
                honorGiftList.Add(giftInfo);
            }
        }
        welfareGiftList.Sort(sortByLevel);
        honorGiftList.Sort(sortByLevel);

        btn_Daily = uiPrefab.GetChildControl<UIButton>("Btn_Daily");
        btn_Week = uiPrefab.GetChildControl<UIButton>("Btn_Week");

        // The Daily button shows the honor list, and the Week button shows the welfare list.
        EventDelegate.Set(btn_Daily.onClick, ShowHonorGift);
        EventDelegate.Set(btn_Week.onClick, ShowWelfareGift);

        listPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        scroll = uiPrefab.GetChildControl<UIScrollView>("UISv_RankList/Panel");
        listRankGrid = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");

        close = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        welGroup = uiPrefab.gameObject.GetChildControl<Transform>("UISv_RankList/Container_Reward").gameObject;
        // The template row is hidden and only cloned. Each clone is made visible explicitly when
        // it is filled.
        welGroup.SetActive(false);
        if (close != null)
        {
            EventDelegate.Set(close.onClick, DoClose);
        }
        subUIPanels.Add(listPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The return handler is removed in OnPreClose, so the return action closes this window
        // only while it is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);

    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        listPanel.gameObject.SetActive(true);
        ShowWelfareGift();
    }

    protected override void OnClose()
    {
        base.OnClose();
        listPanel.gameObject.SetActive(false);
    }

    private void ShowWelfareGift()
    {
        btn_Week.GetComponent<UIToggle>().value = true;
        RefreshPanel(welfareGiftList);
    }

    private void ShowHonorGift()

    {
        btn_Daily.GetComponent<UIToggle>().value = true;
        RefreshPanel(honorGiftList);
    }

    private void RefreshPanel(List<VipGiftInfo> _giftList)
    {
        // The list is sorted again on every refresh. Because sortByLevel puts higher rewardIDs
        // first, the last row has the lowest ID.
        _giftList.Sort(sortByLevel);
        int viplv = Singleton<PlayerInforMgr>.Instance.GetVipInfo().VIPLevel;
        for (int i = 0, max = _giftList.Count; i < max; i++)
        {
            // Rows are created only when needed and reused across tab switches. Rows beyond the
            // current list length are hidden after this loop.
            if (i >= rwdGroupList.Count)
            {
                GameObject newRewardObj = NGUITools.AddChild(listRankGrid.gameObject, welGroup);
                RwdGroup rg = new RwdGroup();
                rg.InitGroup(newRewardObj);
                rwdGroupList.Add(rg);
            }

            rwdGroupList[i].parent.SetActive(true);
            rwdGroupList[i].SetGroupValue(_giftList[i]);
            // The name is the zero-padded index, for example 3 becomes "00000003", so sorting the
            // names as text gives the same order as the indexes.
            rwdGroupList[i].parent.name = i.ToString("D8");
            // The row whose index is Count - i - 1 equal to the player's level gets "Box01_03".
            // For example, with 16 gifts and level 3, row 12 gets it.
            RefIcon.SetSprite(rwdGroupList[i].spt_BGMid, viplv != _giftList.Count - i - 1 ? "Box01_01" : "Box01_03");
        }

        for (int i = _giftList.Count; i < rwdGroupList.Count; i++)
        {
            rwdGroupList[i].parent.SetActive(false);
        }

        listRankGrid.Reposition();
        scroll.ResetPosition();
        int groupHeight = welGroup.GetComponent<UIWidget>().height;
        int padding = 4;
        //移动列表到指定位置
        int displayMax = 0;
        // The offset is (row height + 4) * (maxViplv - min(viplv, maxViplv)). For example, with 16
        // gifts, maxViplv is 13. Level 5 scrolls 8 rows, while level 13 or above scrolls 0 rows.
        // With fewer than 3 gifts, maxViplv is negative, so a level of 0 or more gives no scroll.
        int maxViplv = _giftList.Count - 3;
        if (viplv > maxViplv)
        {
            displayMax = maxViplv;
        }
        else
        {
            displayMax = viplv;
        }
        scroll.MoveRelative(new Vector3(0, (groupHeight + padding) * (maxViplv - displayMax), 0));
    }

    /// <summary>
    /// This sorts in descending order of rewardID. It never returns 0, so equal IDs, including an
    /// element compared with itself, return 1.
    /// </summary>
    private int sortByLevel(VipGiftInfo infoA, VipGiftInfo infoB)
    {
        if (infoA.rewardID > infoB.rewardID)
            return -1;
        else
            return 1;
    }
}
