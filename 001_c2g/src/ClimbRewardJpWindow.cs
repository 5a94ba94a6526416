/*
 * Shows the rewards of one 50-layer block of the climbing tower as a scrolling list, with one row
 * per layer. OpenWnd stores the player's level, opens the window and calls RefreshWnd. RefreshWnd
 * works out the first layer of the block and asks GetCurrentDreamRwdInfoList for up to 50
 * ClimbRewardInfo entries. For each layer, that list takes its rewards from
 * ActivityTowerMgr.layerRewards when CheckHasConfig finds a match, and from the tower's RefReward
 * list otherwise. Rows are TowerRwdGroup objects cloned from a hidden template. They are kept
 * across refreshes and reused, and any surplus rows are hidden.
 */
using UnityEngine;
using System.Collections.Generic;

public class ClimbRewardJpWindow : BaseWindowWrapper<ClimbRewardJpWindow> {

    /// <summary>
    /// One list row, bound to a prefab that holds a "Lbl_Level" label and five item slots.
    /// </summary>
    public class TowerRwdGroup : UIGroup
    {
        private const int MAX_ITEM_COUNT = 5;//战利品组件数量上限

        public UILabelEx lblTitle;
        public BagItemGroup[] itemGroupList = new BagItemGroup[MAX_ITEM_COUNT];


        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            //层数
            lblTitle = _parent.GetChildControl<UILabelEx>("Lbl_Level");

            // Binds slot i to "RewardList/Reward{i+1}", so the prefab must contain Reward1 to
            // Reward5.
            for (int i = 0; i < itemGroupList.Length; i++)
            {
                itemGroupList[i] = new BagItemGroup();
                string path = string.Format("RewardList/Reward{0}", i + 1);
                itemGroupList[i].InitGroup(_parent.GetChildControl<Transform>(path).gameObject);
            }
        }

        public void SetGroupValue(ClimbRewardInfo _rwdInfo)
        {
            // A null info returns early and leaves whatever the row showed before.
            if (_rwdInfo == null)
            {
                return;
            }

            lblTitle.text = string.Format(GameMessage.GetLang("ClimbReward_Layer"), _rwdInfo.layer);

            List<RewardStruct> rsList = _rwdInfo.rsList;
            // Fills only as many slots as both sides have. With 7 rewards, slots 0 to 4 show the
            // first five and the last two are dropped. With 3 rewards, slots 3 and 4 are hidden by
            // the next loop.
            int min = Mathf.Min(itemGroupList.Length, rsList.Count);
            for (int i = 0; i < min; i++)
            {
                itemGroupList[i].parent.SetActive(true);
                itemGroupList[i].SetData(rsList[i], false);
                itemGroupList[i].SetCount(rsList[i].count.ToString(), false);
                // Large counts get a smaller font: 99999 uses size 40, and 100000 uses size 32.
                itemGroupList[i].itemNumber.fontSize = rsList[i].count <= 99999 ? 40 : 32;
                itemGroupList[i].UseItemTips();
            }
            for (int i = min; i < itemGroupList.Length; i++)
            {
                itemGroupList[i].parent.SetActive(false);
            }
        }
    }

    public class ClimbRewardInfo
    {
        public int layer = 0;
        public List<RewardStruct> rsList = new List<RewardStruct>();//奖励组

        /// <summary>
        /// Copies the entries into this object's own list. A null list gives an empty reward list
        /// rather than an exception.
        /// </summary>
        public ClimbRewardInfo(int _layer, List<RewardStruct> _rsList)
        {
            this.layer = _layer;
            this.rsList.Clear();
            if (_rsList != null)
            {
                this.rsList.AddRange(_rsList);
            }
        }
    }

    //层数奖励
    GameObject rwdGroup_Template_Dream;
    UIPanel uiPanel_1;
    UITable uiTable_1;
    UIButton close;

    UIScrollView scroll;//上滑显示层数

    /// <summary>
    /// Row pool. It only grows, and rows past the current data count are hidden, not destroyed.
    /// </summary>
    List<TowerRwdGroup> dreamRwdGroupList = new List<TowerRwdGroup>();

    //当前的层数
    int curLevel = 0;


    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        dreamRwdGroupList.Clear();

        rwdGroup_Template_Dream = uiPrefab.GetChildControl<Transform>("UISv_Dream/Container_Reward").gameObject;
        // The template stays inactive, so each clone starts hidden and RefreshWnd activates the
        // ones it uses.
        rwdGroup_Template_Dream.SetActive(false);
        uiPanel_1 = uiPrefab.GetChildControl<UIPanel>("UISv_Dream/Panel");
        uiTable_1 = uiPrefab.GetChildControl<UITable>("UISv_Dream/Panel/UIGrid");
        scroll = uiPrefab.GetChildControl<UIScrollView>("UISv_Dream/Panel");

        close = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Set(close.onClick, DoClose);

        subUIPanels.Add(uiPanel_1);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Paired with the Remove in OnPreClose, so the return button closes this window only while
        // it is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    /// <summary>
    /// 打开奖励窗口
    /// </summary>
    /// <param name="_curLevel"></param> 当前层数
    public void OpenWnd(int _curLevel)
    {
        // RefreshWnd reads curLevel, so it has to be set before the refresh.
        curLevel = _curLevel;

        DoOpen();
        RefreshWnd();
    }

    private void RefreshWnd()
    {
        // 当前传过来的curlevel包括奖励等等，现在需要计算是第几个50层
        int totalLevel = 0; 
        if ( Singleton<ActivityTowerMgr>.Instance.progressInfo.IsReachLastLevel)//由此判断当前层数是不是最后一层
        {
            // When the last-level flag is set, 50 is subtracted first. A curLevel of 100 gives
            // (50/50)+1 = 2 here, instead of 3 from the other branch.
            totalLevel = (curLevel - 50) / 50 + 1;
        }
        else
        {
            // Integer division picks the block. For example, curLevel 73 gives 73/50+1 = 2, and
            // curLevel 0 gives block 1.
            totalLevel = (curLevel 
                             ) / 50 + 1;
        }
        // First layer of the block: block 2 gives (2-1)*50+1 = 51.
        int level = (totalLevel - 1) * 50 + 1;
        RefLevelTower refLevelTower = RefLevelTower.GetRef(level);
        if (refLevelTower == null)
        {
            // With no tower data for the block's first layer, the rows keep their previous
            // contents.
            return;
        }
        List<ClimbRewardInfo> dreamRwdInfoList = GetCurrentDreamRwdInfoList(level);
        for (int i = 0; i < dreamRwdInfoList.Count; i++)
        {
            if (i >= dreamRwdGroupList.Count)
            {
                TowerRwdGroup grp = new TowerRwdGroup();
                GameObject rwdGroup = NGUITools.AddChild(uiTable_1.gameObject, rwdGroup_Template_Dream);
                grp.InitGroup(rwdGroup);
                dreamRwdGroupList.Add(grp);
            }
            dreamRwdGroupList[i].parent.SetActive(true);
            dreamRwdGroupList[i].SetGroupValue(dreamRwdInfoList[i]);
            // Zero-padded names such as "00000002" and "00000010" keep name order equal to index
            // order.
            dreamRwdGroupList[i].parent.name = i.ToString("D8");
        }

        for (int i = dreamRwdInfoList.Count; i < dreamRwdGroupList.Count; i++)
        {
            dreamRwdGroupList[i].parent.SetActive(false);
        }

        uiTable_1.repositionNow = true;

    }

    // 根据层数读取相应层数奖励数值
    private List<ClimbRewardInfo> GetCurrentDreamRwdInfoList(int _startLevel)
    {
        List<ClimbRewardInfo> climbList = new List<ClimbRewardInfo>();
        // Covers _startLevel through _startLevel+49. It stops at the first layer with no
        // RefLevelTower or RefLevel and returns the layers gathered so far.
        for (int i = _startLevel; i < _startLevel + 50; i++)
        {
            RefLevelTower refLevelTower = RefLevelTower.GetRef(i);
            if (refLevelTower == null)
            {
                return climbList;
            }

            RefLevel refLevel = RefLevel.GetRefLevel(refLevelTower.LevelID);
            if (refLevel == null)
            {
                return climbList;
            }
            ClimbRewardInfo climbInfo;
            // A layer override from ActivityTowerMgr takes precedence over the table reward. The
            // lookup runs twice when it matches.
            if (CheckHasConfig(i) != null)
            {
                climbInfo = new ClimbRewardInfo(i, CheckHasConfig(i));
            }
            else
            {
                climbInfo = new ClimbRewardInfo(i, RefReward.GetRewardList(refLevelTower.Reward));
            }
            climbList.Add(climbInfo);
        }
        return climbList;
    }

    List<RewardStruct> CheckHasConfig(int _layer)
    {
        // Linear scan that returns the first entry whose layer matches, or null if none does.
        for (int i = 0; i < Singleton<ActivityTowerMgr>.Instance.layerRewards.Count; i++)
        {
            if (Singleton<ActivityTowerMgr>.Instance.layerRewards[i].layer == _layer)
            {
                return Singleton<ActivityTowerMgr>.Instance.layerRewards[i].reward;
            }
        }
        return null;
    }
}
