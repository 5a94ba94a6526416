/*
 * Lists the world boss rewards: one row for the kill reward, then one row for each ranking tier of
 * the RefWorldBoss passed to OpenWnd. OpenWnd stores that config and opens the window, and OnOpen
 * calls RefreshWnd. RefreshWnd turns the config into WBRankRwdInfo rows with
 * GetWorldBossRewardList. It then fills pooled WBRankRwdGroup rows cloned from a hidden template
 * and hides the unused ones. The table sorts rows alphabetically by GameObject name, so the names
 * given to rows decide the order they appear in.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 世界Boss奖励界面
/// </summary>
public class WorldBossRewardWindow : BaseWindowWrapper<WorldBossRewardWindow>
{
    private UIButtonEx btnClost;

    //奖励模版
    private GameObject rwdGroup_Template_Week;

    private UIPanel uiRewardPanel;

    private UITable uiTable;
    private UIScrollViewEx scroll;


    /// <summary>
    /// 奖励的某一行的信息
    /// </summary>
    public class WBRankRwdInfo
    {
        /// <summary>
        /// 排名索引
        /// </summary>
        public int rankIdx;
        /// <summary>
        /// 排名开始名次
        /// </summary>
        public int rankMin;
        /// <summary>
        /// 排名结束名次
        /// </summary>
        public int rankMax;
        /// <summary>
        /// 击杀奖励
        /// </summary>
        public bool isKillRwd;
        /// <summary>
        /// 奖励中的物品列表
        /// </summary>
        public List<RewardStruct> itemList = new List<RewardStruct>();
    }

    /// <summary>
    /// 一条奖励
    /// </summary>
    public class WBRankRwdGroup : UIGroup
    {
        /// <summary>
        /// 排名
        /// </summary>
        UILabelEx lblRank;
        /// <summary>
        /// 名次显示
        /// </summary>
        UILabelEx lblOtherRank;
        /// <summary>
        /// 晶钻
        /// </summary>
        UILabelEx lblCrystal;
        UILabelEx lblGold;
        /// <summary>
        /// 荣耀
        /// </summary>
        UILabelEx lblFame;
        /// <summary>
        /// 排名
        /// </summary>
        UISprite sptCup;
        /// <summary>
        /// 击杀
        /// </summary>
        UILabelEx lblKill;

        /// <summary>
        /// _parent is one clone of the row template, and the labels are looked up under that clone.
        /// </summary>
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            lblRank = _parent.GetChildControl<UILabelEx>("Lbl_Rank");
            lblOtherRank = _parent.GetChildControl<UILabelEx>("Lbl_Other2");
            lblCrystal = _parent.GetChildControl<UILabelEx>("Lbl_Crystal");
            lblGold = _parent.GetChildControl<UILabelEx>("Lbl_Gold");
            lblFame = _parent.GetChildControl<UILabelEx>("Lbl_Coin");
            sptCup = _parent.GetChildControl<UISprite>("Spt_Rank");
            lblKill = _parent.GetChildControl<UILabelEx>("Lbl_Kill");

        }

        /// <summary>
        /// 设置奖励数据
        /// </summary>
        /// <param name="_rwdInfo"></param>
        public void SetData(WBRankRwdInfo _rwdInfo)
        {
            // Rows are reused across refreshes, so every element is hidden first and only the ones
            // this row needs are turned back on.
            lblRank.gameObject.SetActive(false);
            lblOtherRank.gameObject.SetActive(false);
            sptCup.gameObject.SetActive(false);
            lblKill.gameObject.SetActive(false);
            lblGold.gameObject.SetActive(false);
            lblCrystal.gameObject.SetActive(false);
            lblFame.gameObject.SetActive(false);

            // Checks are made in order: the kill row, then a single place, then a range ending
            // above 2000, then a plain range. For example, rankMin 1 and rankMax 1 shows the cup
            // sprite from ArenaRankIcon[1].
            if (_rwdInfo.isKillRwd)
            {
                lblKill.gameObject.SetActive(true);
            }
            else if (_rwdInfo.rankMin == _rwdInfo.rankMax)
            {
                sptCup.gameObject.SetActive(true);
                RefIcon.SetSprite(sptCup, ArenaMgr.ArenaRankIcon[_rwdInfo.rankMin]);
            }
            else if (_rwdInfo.rankMax > 2000)
            {
                lblOtherRank.gameObject.SetActive(true);
            }
            else
            {
                lblRank.gameObject.SetActive(true);
                lblRank.text = GeneralDefine.GetRankString(_rwdInfo.rankMin) + "ArenaRank~" + GeneralDefine.GetRankString(_rwdInfo.rankMax);
            }

            // Only gold, crystal and fame entries are shown, each only when its count is above
            // zero; if a type appears twice, the last entry wins, and other types are ignored.
            foreach (var item in _rwdInfo.itemList)
            {
                switch (item.ItemType)
                {
                    case PrizeType.Gold:
                        {
                            lblGold.text = item.count.ToString();
                            lblGold.gameObject.SetActive(item.count > 0);
                        }
                        break;
                    case PrizeType.Crystal:
                        {
                            lblCrystal.text = item.count.ToString();
                            lblCrystal.gameObject.SetActive(item.count > 0);
                        }
                        break;
                    case PrizeType.Fame:
                        {
                            lblFame.text = item.count.ToString();
                            lblFame.gameObject.SetActive(item.count > 0);
                        }
                        break;
                    default:
                        break;
                }
            }
            // rankIdx 3 gives the name "10000003"; RefreshWnd renames the row right after this
            // call, so its name is the one that stays.
            parent.name = (10000000 + _rwdInfo.rankIdx).ToString();
        }
    }

    #region 事件

    private List<WBRankRwdGroup> wbRankRwdGroupList = new List<WBRankRwdGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        wbRankRwdGroupList.Clear();

        btnClost = uiPrefab.GetChildControl<UIButtonEx>("Btn_Out");
        EventDelegate.Set(btnClost.onClick, Close);

        // The template stays hidden and is only used as the source for cloning rows.
        rwdGroup_Template_Week = uiPrefab.GetChildControl<Transform>("UISv_RankList/Container_Rank").gameObject;
        rwdGroup_Template_Week.SetActive(false);

        #region 梯队
        string strScrollObjName = "UISv_RankList/Panel";

        uiRewardPanel = uiPrefab.GetChildControl<UIPanel>(strScrollObjName);
        uiTable = uiPrefab.GetChildControl<UITable>(strScrollObjName + "/UIGrid");
        scroll = uiPrefab.GetChildControl<UIScrollViewEx>(strScrollObjName);

        if (uiTable != null)
        {
            // Alphabetic sorting orders rows by name, and each reposition then resets the scroll
            // view.
            uiTable.sorting = UITable.Sorting.Alphabetic;
            uiTable.onReposition = scroll.ResetPosition;
        }

        subUIPanels.Add(uiRewardPanel);
        #endregion
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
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
        RefreshWnd();
    }

    private void RefreshWnd()
    {
        // Without a config set by OpenWnd there is nothing to build, and the rows keep whatever
        // they showed before.
        if(refWorldBoss == null)
        {
            return;
        }
        scroll.ResetPosition();

        List<WBRankRwdInfo> rwdInfoList = GetWorldBossRewardList(refWorldBoss);

        for (int i = 0; i < rwdInfoList.Count; i++)
        {
            // New rows are cloned only when the list is longer than the pool, so reopening the
            // window reuses the GameObjects it already has.
            if (i >= wbRankRwdGroupList.Count)
            {
                WBRankRwdGroup rwdGroup = new WBRankRwdGroup();
                GameObject group = NGUITools.AddChild(uiTable.gameObject, rwdGroup_Template_Week);
                rwdGroup.InitGroup(group);
                wbRankRwdGroupList.Add(rwdGroup);
            }
            wbRankRwdGroupList[i].parent.SetActive(true);
            wbRankRwdGroupList[i].SetData(rwdInfoList[i]);
            // Zero-padding to eight digits makes alphabetic order match list order; for example, 2
            // becomes "00000002" and 12 becomes "00000012", which puts the kill row first.
            wbRankRwdGroupList[i].parent.name = i.ToString("D8");
        }
        // Pooled rows beyond the current list are hidden, not destroyed.
        for (int i = rwdInfoList.Count; i < wbRankRwdGroupList.Count; i++)
        {
            wbRankRwdGroupList[i].parent.SetActive(false);
        }
        // Asks the table to lay out again, which in turn resets the scroll position through
        // onReposition.
        uiTable.repositionNow = true;
    }

    private RefWorldBoss refWorldBoss;

    public void OpenWnd(RefWorldBoss _refWorldBoss)
    {
        refWorldBoss = _refWorldBoss;

        DoOpen();
    }
    
    private List<WBRankRwdInfo> GetWorldBossRewardList(RefWorldBoss _refWorldBoss)
    {
        List<WBRankRwdInfo> rwdInfoList = new List<WBRankRwdInfo>();

        // Every kill-reward mail is merged into a single row: unknown mail ids are skipped, and
        // the prize ids of the rest are combined into one item list.
        WBRankRwdInfo killRwd = new WBRankRwdInfo();
        killRwd.isKillRwd = true;
        List<int> killMailRwdList = new List<int>();
        for (int i = 0; i < _refWorldBoss.KillRewards.Count; i++)
        {
            RefMail refMail = RefMail.GetRef(_refWorldBoss.KillRewards[i]);
            if (refMail == null)
            {
                continue;
            }
            killMailRwdList.Add(refMail.PrizeID);
        }
        killRwd.itemList = RefReward.GetRewardList(killMailRwdList);
        rwdInfoList.Add(killRwd);

        for (int i = 0; i < _refWorldBoss.RankingRange.Count; i++)
        {
            // Tiers without a matching RankingRewards entry are skipped, so the rows follow the
            // shorter of the two lists.
            if (i >= _refWorldBoss.RankingRewards.Count)
            {
                continue;
            }
            WBRankRwdInfo rankRow = new WBRankRwdInfo();
            rwdInfoList.Add(rankRow);

            RefMail refMail = RefMail.GetRef(_refWorldBoss.RankingRewards[i]);
            // A tier whose mail is not found is still listed, with an empty item list.
            if (refMail != null)
            {
                rankRow.itemList = RefReward.GetRewardList(refMail.PrizeID);
            }

            rankRow.rankIdx = i;
            rankRow.rankMin = _refWorldBoss.RankingRange[i];
            // rankMax is the next tier's start minus one. For example, starts [1, 2, 4] give 1–1,
            // 2–3, and 4 with rankMax left at 0, because the last tier has no next entry.
            if (i + 1 < _refWorldBoss.RankingRange.Count)
            {
                if (rankRow.rankMin < 2001)
                {
                    rankRow.rankMax = _refWorldBoss.RankingRange[i + 1] - 1;
                }
                else if (rankRow.rankMin == 2001)
                {
                    rankRow.rankMax = _refWorldBoss.RankingRange[i + 1];
                    break;
                }
            }
        }
        return rwdInfoList;
    }
    #endregion
}
