/*
 * Shows the ladder reward rules, mainly the daily rewards of each grade for the chosen difficulty.
 * A difficulty toggle filters RefLadderGrade rows by Type and passes them to WrapRewardView.
 * WrapRewardView sorts the rows and fills recycled LadderDailyRewardGroup rows as the wrap grid
 * shows them. Each row resolves its reward items by taking a RefMail entry and then that mail's
 * PrizeID in RefReward. Season rewards use LadderWeekRewardGroup objects cloned from a hidden
 * template and kept in seasonRewardList.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeamArenaRewardRuleWindow : BaseWindowWrapper<TeamArenaRewardRuleWindow>
{
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(btnClose.onClick, OnReturn);

        tgeEasy = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult1");
        tgeNormal = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult2");
        tgeHard = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult3");

        lblSeason = uiPrefab.GetChildControl<UILabelEx>("Lbl_Season");
        tabSeason = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIRankGrid");
        seasonPrefab = uiPrefab.GetChildControl<Transform>("UISv_RankList/Panel/Container_Rank").gameObject;
        // The template stays inactive; each clone made from it becomes visible through
        // SetGroupValue, which calls parent.SetActive.
        seasonPrefab.SetActive(false);
        seasonRewardList.Clear();
        scroll = uiPrefab.GetChildControl<UIScrollView>("UISv_RankList/Panel");

        dailyRewadrList.Init(uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel"));

        // Loads the Easy grades during setup, before any toggle handler exists, so the list is
        // filled before the window first opens.
        RefreshDaliy(LadderDifficultyType.Easy);

        subUIPanels.Add(dailyRewadrList.listPanel);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Handlers are set before tgeEasy is turned on, so that turning it on runs the Easy
        // refresh. Set replaces earlier delegates, so reopening adds no duplicates, and the value
        // check ignores the off event of the toggle being left.
        EventDelegate.Set(tgeEasy.onChange, () =>
        {
            if (tgeEasy.value)
                RefreshDaliy(LadderDifficultyType.Easy);
        });
        EventDelegate.Set(tgeNormal.onChange, () =>
        {
            if (tgeNormal.value)
                RefreshDaliy(LadderDifficultyType.Normal);
        });
        EventDelegate.Set(tgeHard.onChange, () =>
        {
            if (tgeHard.value)
                RefreshDaliy(LadderDifficultyType.Hard);
        });

        tgeEasy.value = true;
        // The current season number is passed as the format argument of the
        // LadderArena_LadderSeason text.
        lblSeason.text = GameMessage.GetLang("LadderArena_LadderSeason", PluginSingleton<LadderArenaMgr>.Instance.ladderSeason.season);
    }

    void RefreshWeekly()
    {
        List<RefLadderSeasonPrize> seasonPrizes = new List<RefLadderSeasonPrize>();
        foreach (var pair in SQLDataBase<int, RefLadderSeasonPrize>.GetAll())
        {
            if(pair.Season == PluginSingleton<LadderArenaMgr>.Instance.ladderSeason.season)
                seasonPrizes.Add(pair);
        }

        for (int i = 0; i < seasonPrizes.Count; ++i)
        {
            if (i >= seasonRewardList.Count)
            {
                LadderWeekRewardGroup rewardGroup = new LadderWeekRewardGroup();
                rewardGroup.InitGroup(NGUITools.AddChild(tabSeason.gameObject, seasonPrefab));
                seasonRewardList.Add(rewardGroup);
            }
            seasonRewardList[i].SetGroupValue(seasonPrizes[i]);
        }
        tabSeason.Reposition();
        scroll.ResetPosition();
    }

    /// <summary>
    /// Collects every RefLadderGrade row whose Type equals the chosen difficulty into a new list,
    /// e.g. Normal keeps only Normal rows, then hands it to the daily list for sorting and display.
    /// </summary>
    void RefreshDaliy(LadderDifficultyType _diff)
    {
        List<RefLadderGrade> grades = new List<RefLadderGrade>();
        foreach (var pair in SQLDataBase<int, RefLadderGrade>.GetAll())
        {
            if (pair.Type == _diff)
                grades.Add(pair);
        }
        dailyRewadrList.RefreshListView(grades);
    }

    /// <summary>
    /// One season reward row: a name text plus the reward items of the mail given by MailID.
    /// </summary>
    public class LadderWeekRewardGroup : BaseRewardGroup
    {
        public UILabelEx rewardName;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            rewardName = parent.GetChildControl<UILabelEx>("Lbl_Rank");
        }

        public void SetGroupValue(RefLadderSeasonPrize _weekPrize)
        {
            parent.SetActive(_weekPrize != null);
            if (_weekPrize == null)
                return;

            rewardName.text = GameMessage.GetLang(_weekPrize.RewardName);

            // When MailID has no RefMail entry, the reward view keeps whatever it showed before.
            RefMail refEmail = RefMail.GetRef(_weekPrize.MailID);
            if (refEmail != null)
            {
                List<RewardStruct> reward = RefReward.GetRewardList(refEmail.PrizeID);
                RefreshRewardView(reward);
            }

            // Renames the object to the prize ID padded to eight digits, e.g. 42 becomes 00000042,
            // so for IDs below 100000000 string order matches ID order.
            parent.name = _weekPrize.ID.ToString("D8");
        }
    }

    /// <summary>
    /// 排行奖励列表组
    /// </summary>
    public class WrapRewardView
    {
        public UIPanel listPanel;
        public UIWrapItem wrapGrid;

        /// <summary>
        /// Entry i of rankRewardView shows entry i of rankRewards, and the view list only grows.
        /// </summary>
        List<RefLadderGrade> rankRewards = new List<RefLadderGrade>();
        List<LadderDailyRewardGroup> rankRewardView = new List<LadderDailyRewardGroup>();

        public void Init(UIPanel _panel)
        {
            if (_panel == null)
            {
                Debug.LogError("列表panel不存在或查找层级错误");
                return;
            }

            this.listPanel = _panel;
            wrapGrid = _panel.gameObject.GetComponentInChildrenFast<UIWrapItem>();
            wrapGrid.updateItem = UpdateScrollView;
        }

        /// <summary>
        /// Sorts the passed list in place with RefLadderGrade.SortDescending, so the caller's list
        /// is reordered too; RefreshDaliy passes a fresh list each time.
        /// </summary>
        public void RefreshListView(List<RefLadderGrade> _rankRewards)
        {
            rankRewards = _rankRewards;
            rankRewards.Sort(RefLadderGrade.SortDescending);

            for (int i = 0; i < rankRewards.Count; ++i)
            {
                if (i >= rankRewardView.Count)
                {
                    //自己初始化物体显示
                    LadderDailyRewardGroup item = new LadderDailyRewardGroup();
                    //添加到列表中
                    rankRewardView.Add(item);
                }
            }

            wrapGrid.allItemCount = rankRewards.Count;
            wrapGrid.ResetPosition();
        }

        /// <summary>
        /// Same recycling as LadderRankList: the group for _curIndex is rebound to the object now
        /// shown, and indexes past the data are skipped.
        /// </summary>
        void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
        {
            if (_curIndex >= rankRewards.Count)
                return;

            var rewardGroup = rankRewardView[_curIndex];
            var refGrade = rankRewards[_curIndex];
            rewardGroup.InitGroup(_item);
            rewardGroup.SetGroupValue(refGrade);
        }

        public class LadderDailyRewardGroup : BaseRewardGroup
        {
            public UISprite icon;
            public UITexture gradeTex;

            public override void InitGroup(GameObject _parent)
            {
                base.InitGroup(_parent);
                icon = parent.GetChildControl<UISprite>("Spt_Icon");
                gradeTex = parent.GetChildControl<UITexture>("Texture_Level");
            }

            public void SetGroupValue(RefLadderGrade _grade)
            {
                parent.SetActive(_grade != null);
                if (_grade == null)
                    return;

                RefIcon.SetSprite(icon, _grade.Icon);
                // The material is loaded by name with .mat appended, and only its main texture is
                // used; if loading returns null, the previous texture stays.
                var material = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(_grade.Material + ".mat");
                if (material != null)
                {
                    gradeTex.mainTexture = material.mainTexture;
                }
                // DailyReward holds a RefMail id, and the reward items come from that mail's
                // PrizeID.
                RefMail refEmail = RefMail.GetRef(_grade.DailyReward);
                if (refEmail != null)
                {
                    List<RewardStruct> reward = RefReward.GetRewardList(refEmail.PrizeID);
                    RefreshRewardView(reward);
                }

                // Names the row int.MaxValue minus LadderLevel, so a higher level gives a smaller
                // name: level 5 gives 2147483642 and level 6 gives 2147483641. For small levels
                // every name has ten digits, so D8 adds no padding and string order is reverse
                // level order.
                parent.name = (int.MaxValue - _grade.LadderLevel).ToString("D8");
            }
        }
    }

    private UIButton btnClose;
    private UIToggle togSeason;
    private UIToggle togDaily;

    private UILabelEx lblSeason;
    private UIScrollView scroll;
    private UITable tabSeason;
    private GameObject seasonPrefab;
    private UIToggle tgeEasy;
    private UIToggle tgeNormal;
    private UIToggle tgeHard;

    /// <summary>
    /// The daily list is bound to its panel in OnInitUIControlLogic; seasonRewardList holds season
    /// rows that are created as needed and reused by index.
    /// </summary>
    private WrapRewardView dailyRewadrList = new WrapRewardView();
    private List<LadderWeekRewardGroup> seasonRewardList = new List<LadderWeekRewardGroup>();
}
