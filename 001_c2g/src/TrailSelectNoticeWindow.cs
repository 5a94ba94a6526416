/*
 * Shows a notice panel for a trial level type (HideAndSeek or Nightmare) together with that
 * trial's reward list. During setup, each type gets its description container and a RewardGroup
 * for its reward scroll list. Open stores the requested type before DoOpen, and OnOpen then shows
 * only that type's panel. It fills the panel's rewards from the trial's reward ID as given by
 * ChallengeMgr. Reward item widgets are pooled per type and reused between openings.
 */
using System.Collections.Generic;

using UnityEngine;

public class TrailSelectNoticeWindow : BaseWindowWrapper<TrailSelectNoticeWindow>
{
    /// <summary>
    /// Reward icon cell. SetGroupValue sets the sprite from an item type and id, and OpenItemTip
    /// shows a tooltip for one unit of that item.
    /// </summary>
    public class ItemGroup : UIGroup
    {
        public PrizeType itemType;
        public UISprite itemSprite;
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            groupButton = _parent.AddMissingComponent<UIEventTrigger>();
            itemSprite = _parent.GetChildControl<UISprite>("Spt_Item");
        }

        public void SetGroupValue(PrizeType _type, int _id)
        {
            sid = _id;
            // An id of 0 clears the cell unless the type is a currency, so currency rewards with
            // id 0 are still drawn.
            if (_id == 0 && !PluginSingleton<GeneralDefine>.Instance.IsCurrency(_type))
            {
                ClearGroup();
                return;
            }
            parent.SetActive(true);
            itemType = _type;
            itemSprite.SetSprite(RefUniformItem.GetItemIconID(_type, _id));
        }

        public void Show(bool _show)
        {
            parent.SetActive(_show);
        }
        
        public void OpenItemTip()
        {
            Singleton<ItemToolTips>.Instance.ShowItemTips(parent, UIWidget.Pivot.Right, new RewardStruct(itemType, sid, 1));
        }
    }

    /// <summary>
    /// Scrollable list of ItemGroup cells under one notice container. It is cloned from a hidden
    /// template row, and cells are kept in rewardUIList for reuse.
    /// </summary>
    private class RewardGroup : UIGroup
    {
        private int rewardID = 0;

        private UIPanel rewardsPanel;
        private UITable rewardsGrid;
        private UIScrollView rewardsScrollView;
        private GameObject rewardUITemplate;

        public List<ItemGroup> rewardUIList = new List<ItemGroup>();
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            _parent.SetActive(true);

            rewardID = 0;
            rewardUIList.Clear();
            rewardUITemplate = _parent.GetChildControl<Transform>("UISpr_Reward_Template").gameObject;
            // The template is hidden so that only its clones appear in the list.
            rewardUITemplate.SetActive(false);

            rewardsPanel = _parent.GetChildControl<UIPanel>("UISv_RewardList/Panel");
            rewardsGrid = rewardsPanel.gameObject.GetComponentInChildrenFast<UITable>();
            rewardsScrollView = rewardsPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
            rewardsScrollView.Press(true);

            if (rewardsGrid != null)
            {
                // Alphabetic sorting orders cells by GameObject name, which RefreshReward sets to
                // the zero-padded item index.
                rewardsGrid.sorting = UITable.Sorting.Alphabetic;
            }
        }

        public void RefreshReward(int _rewardId)
        {
            if (rewardID > 0 && rewardID == _rewardId)
            {
                return;
            }
            // Scrolls back to the start before the contents change.
            rewardsScrollView.ResetPosition();

            RefReward refInfo = RefReward.GetReward(_rewardId);
            if (refInfo == null)
            {
                return;
            }

            int listCount = refInfo.ItemList.Count;
            int uiListCount = rewardUIList.Count;

            RefUniformItem uniformItem = null;
            ItemGroup rewardItem = null;

            //更新已有的物品表现
            for (int i = 0; i < uiListCount; i++)
            {
                rewardItem = rewardUIList[i];
                if (i < listCount)
                {
                    uniformItem = RefUniformItem.GetRef(refInfo.ItemList[i]);
                    if (uniformItem == null)
                    {
                        rewardItem.Show(false);
                        continue;
                    }
                    rewardItem.Show(true);
                    rewardItem.SetGroupValue(uniformItem.ItemType, uniformItem.ItemID);
                }
                else
                {
                    rewardItem.Show(false);
                }
            }

            //创建新的物品表现
            for (int j = uiListCount; j < listCount; j++)
            {
                uniformItem = RefUniformItem.GetRef(refInfo.ItemList[j]);
                if (uniformItem == null)
                {
                    continue;
                }
                GameObject rewardItemGo = NGUITools.AddChild(rewardsGrid.gameObject, rewardUITemplate);
                // UIDragScrollView lets a drag that starts on a cell scroll the list.
                rewardItemGo.AddMissingComponent<UIDragScrollView>();
                rewardItemGo.SetActive(true);
                // For example, index 3 becomes "00000003", so alphabetic sorting keeps the list
                // order up to eight digits.
                rewardItemGo.name = j.ToString("D8");

                rewardItem = new ItemGroup();
                rewardItem.InitGroup(rewardItemGo);
                rewardItem.Show(true);
                rewardItem.SetGroupValue(uniformItem.ItemType, uniformItem.ItemID);
                rewardUIList.Add(rewardItem);
                // A press opens the item tip. Starting a drag or releasing hides it, so the tip
                // does not stay up while scrolling.
                EventDelegate.Set(rewardItem.groupButton.onPress, rewardItem.OpenItemTip);
                EventDelegate.Set(rewardItem.groupButton.onDragStart, Singleton<ItemToolTips>.Instance.HideToolTips);
                EventDelegate.Set(rewardItem.groupButton.onRelease, Singleton<ItemToolTips>.Instance.HideToolTips);
            }
            rewardsGrid.repositionNow = true;
        }
    }

    private TrialLevelType curTrialLevelType;

    //tab to description ui panel
    private Dictionary<TrialLevelType, GameObject> descriptionDict = new Dictionary<TrialLevelType, GameObject>();
    //tab to reward ui
    private Dictionary<TrialLevelType, RewardGroup> rewardDict = new Dictionary<TrialLevelType, RewardGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        InitDescriptionPanel(TrialLevelType.HideAndSeek);
        InitDescriptionPanel(TrialLevelType.Nightmare);
    }

    private void InitDescriptionPanel(TrialLevelType type)
    {
        // The container is found by name from the enum's integer value, and it starts hidden until
        // RefreshTrialNotice shows it.
        descriptionDict[type] = uiPrefab.GetChildControl<Transform>(string.Format("Container_Notice{0}", (int)type)).gameObject;
        descriptionDict[type].SetActive(false);

        GameObject rewardParent = descriptionDict[type].GetChildControl<Transform>("Container_Reward").gameObject;
        rewardDict[type] = new RewardGroup();
        rewardDict[type].InitGroup(rewardParent);
        // The reward list's panel is added to subUIPanels alongside the window's other sub-panels.
        subUIPanels.Add(rewardParent.GetChildControl<UIPanel>("UISv_RewardList/Panel"));
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        RefreshWnd();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    public void Open(TrialLevelType _type)
    {
        // The type must be stored before DoOpen, because the OnOpen refresh reads
        // curTrialLevelType.
        curTrialLevelType = _type;
        DoOpen();
    }

    private void RefreshWnd()
    {
        RefreshTrialNotice(curTrialLevelType);
    }

    private void RefreshTrialNotice(TrialLevelType _type)
    {
        // Both panels are hidden first. If ChallengeMgr returns no info for the type, the window
        // opens with no notice shown.
        descriptionDict[TrialLevelType.Nightmare].SetActive(false);
        descriptionDict[TrialLevelType.HideAndSeek].SetActive(false);

        TrialInfo curLevelInfo = Singleton<ChallengeMgr>.Instance.GetTrialLevelType(_type);
        if (curLevelInfo != null)
        {
            descriptionDict[_type].SetActive(true);

            rewardDict[_type].RefreshReward(curLevelInfo.refInfo.RewardID);
        }
    }
}
