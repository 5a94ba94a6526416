/*
 * Shows the daily score rewards, one row per StageRewardInfo in RichRiskMgr.dailyRewards, each
 * cloned from a hidden template. Claimable and locked stages are sorted first by stage, and
 * claimed stages come last. The player can claim one stage or all claimable stages at once through
 * RichRiskMgr.Send_ReceiveScoreReward. The claim reply handler, registered in OnPreOpen and
 * removed in OnPreClose, opens GetRewardWindow with the items of the returned IDs and redraws the
 * list. A player-info reply with result 0 also redraws it.
 */
using System.Collections.Generic;
using UnityEngine;
using core.RichRisk;
using CrystalNetClient;
using c2g;
using System.Linq;

public class RichRiskRewardWindow : BaseWindowWrapper<RichRiskRewardWindow>
{
    private UIButton btnClose;
    private UILabelEx lblScore;
    private UIButton btnReceive;
    private UIPanel rewardPanel;
    private UIScrollView rewardScroll;
    private UITable rewardTable;
    private GameObject rewardPrefab;

    /// <summary>
    /// Pool of row views, index-aligned with dailyRewards. Rows are only ever added; surplus rows
    /// are hidden rather than destroyed.
    /// </summary>
    List<RewardGroup> rewardGroupList = new List<RewardGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(btnClose.onClick, OnReturn);

        lblScore = uiPrefab.GetChildControl<UILabelEx>("Lbl_Score");
        btnReceive = uiPrefab.GetChildControl<UIButton>("Btn_Get");
        EventDelegate.Add(btnReceive.onClick, OnKeyReceive);
        rewardPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RewardList/Panel");
        rewardScroll = uiPrefab.GetChildControl<UIScrollView>("UISv_RewardList/Panel");
        rewardTable = uiPrefab.GetChildControl<UITable>("UISv_RewardList/Panel/UIGrid");
        rewardPrefab = uiPrefab.GetChildControl<Transform>("UISv_RewardList/Prefab_Reward").gameObject;
        // The template stays hidden; each clone is switched on in RefreshRewardList.
        rewardPrefab.SetActive(false);
        rewardGroupList.Clear();
    
        subUIPanels.Add(rewardPanel);
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 67, S1743_GetMoveInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 72, S1748_OnReceiveResult);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 67, S1743_GetMoveInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 72, S1748_OnReceiveResult);
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        RefreshRewardList();
    }

    /// <summary>
    /// Rebuilds the list from RichRiskMgr: it shows the score, grows the pool to the reward count,
    /// fills each row and hides leftover rows. The claim-all button is enabled only when at least
    /// one stage has status Can.
    /// </summary>
    void RefreshRewardList()
    {
        lblScore.text = PluginSingleton<RichRiskMgr>.Instance.score.ToString();
        bool _canReceive = false;
        for (int i = 0; i < PluginSingleton<RichRiskMgr>.Instance.dailyRewards.Count; i++)
        {
            StageRewardInfo _info = PluginSingleton<RichRiskMgr>.Instance.dailyRewards[i];
            if (_info.status == FetchStatus.Can)
            {
                _canReceive = true;
            }

            if (i >= rewardGroupList.Count)
            {
                RewardGroup _itemGroup = new RewardGroup();
                _itemGroup.InitGroup(NGUITools.AddChild(rewardTable.gameObject, rewardPrefab));
                rewardGroupList.Add(_itemGroup);
            }
            rewardGroupList[i].parent.SetActive(true);
            rewardGroupList[i].SetGroupValue(_info);
        }
        for (int i = PluginSingleton<RichRiskMgr>.Instance.dailyRewards.Count; i < rewardGroupList.Count; i++)
        {
            rewardGroupList[i].parent.SetActive(false);
        }

        // RewardGroup.SetGroupValue names each row's GameObject, so alphabetic sorting produces
        // the display order described there.
        rewardTable.sorting = UITable.Sorting.Alphabetic;
        rewardTable.Reposition();

        btnReceive.isEnabled = _canReceive;
    }
    /// <summary>
    /// Collects every stage with status Can into one list and sends it in a single request.
    /// </summary>
    void OnKeyReceive()
    {
        List<int> ruleIDs =new List<int>();
        for (int i = 0; i < PluginSingleton<RichRiskMgr>.Instance.dailyRewards.Count; i++)
        {
            StageRewardInfo _info = PluginSingleton<RichRiskMgr>.Instance.dailyRewards[i];
            if (_info.status == FetchStatus.Can)
            {
                ruleIDs.Add(_info.rewardID);
            }
        }
        PluginSingleton<RichRiskMgr>.Instance.Send_ReceiveScoreReward(ruleIDs);
    }

    void S1743_GetMoveInfo(NetworkPacket _msg)
    {
        c2g.S_RichRiskPlayerInfo.data sPacket = _msg.GetPacketData<c2g.S_RichRiskPlayerInfo.data>();
        // A non-zero result leaves the list untouched.
        if (sPacket.rslt == 0)
        {
            RefreshRewardList();
        }
    }
    void S1748_OnReceiveResult(NetworkPacket _msg)
    {
        c2g.S_ReceiveDailyReward.data sPacket = _msg.GetPacketData<c2g.S_ReceiveDailyReward.data>();
        if (sPacket.rslt == 0)
        {
            //领取奖励
            List<RewardStruct> rewards =new List<RewardStruct>();
            for (int i = 0; i < PluginSingleton<RichRiskMgr>.Instance.dailyRewards.Count; i++)
            {
                // Only stages whose rewardID appears in the reply's idList are added, so the popup
                // lists the items of the returned IDs rather than the IDs that were sent.
                if (sPacket.idList.Contains(PluginSingleton<RichRiskMgr>.Instance.dailyRewards[i].rewardID))
                {
                    rewards.AddRange(PluginSingleton<RichRiskMgr>.Instance.dailyRewards[i].rwdItemList);
                }
            }
            BaseWindowWrapper<GetRewardWindow>.Open();
            BaseWindowWrapper<GetRewardWindow>.instance.SetCombineData(rewards);
            RefreshRewardList();
        }
    }

    /// <summary>
    /// 付与阶段奖励
    /// </summary>
    public class RewardGroup : UIGroup
    {
        /// <summary>
        /// Item slots per row; a stage's items beyond four are not shown.
        /// </summary>
        const int Max_Item_Count = 4;
        public UILabelEx lblScore;
        public UIButton btnGet;
        public GameObject gotDone;
        private StageRewardInfo stageReward;
        public ItemGroup[] itemList = new ItemGroup[Max_Item_Count];
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            lblScore = parent.GetChildControl<UILabelEx>("Lbl_Score");
            btnGet = parent.GetChildControl<UIButton>("Btn_Get");
            gotDone = parent.GetChildControl<Transform>("Btn_GetDone").gameObject;

            // Set replaces any earlier handler, so a click triggers only OnGetReward.
            EventDelegate.Set(btnGet.onClick, OnGetReward);

            for (int i = 0; i < itemList.Length; i++)
            {
                // Slot children are numbered from 1, so index 0 binds RewardList/Reward1.
                string _itemKey = string.Format("RewardList/Reward{0}", i + 1);
                ItemGroup _item = new ItemGroup();
                _item.InitGroup(_parent.GetChildControl<Transform>(_itemKey).gameObject);
                itemList[i] = _item;
            }
        }
        /// <summary>
        /// 设置阶段奖励
        /// </summary>
        /// <param name="_stageReward"></param>
        public void SetGroupValue(StageRewardInfo _stageReward)
        {
            // A null stage leaves the row showing whatever it held before.
            if (_stageReward == null)
            {
                return;
            }
            lblScore.text = _stageReward.stage.ToString(); ;
            stageReward = _stageReward;
            int _itemCount = Mathf.Min(itemList.Length, _stageReward.rwdItemList.Count);
            for (int i = 0; i < _itemCount; i++)
            {
                itemList[i].Show(true);
                itemList[i].SetGroupValue(_stageReward.rwdItemList[i]);
                itemList[i].UseItemTips(UIWidget.Pivot.Right);
            }
            for (int i = _itemCount; i < itemList.Length; i++)
            {
                itemList[i].Show(false);
            }

            btnGet.isEnabled = stageReward.status == FetchStatus.Can;
            // Status Can shows an enabled button, Cannot shows a disabled one and Fetched shows
            // the done marker; any other status hides both.
            btnGet.gameObject.SetActive(stageReward.status == FetchStatus.Can || stageReward.status == FetchStatus.Cannot);
            gotDone.SetActive(stageReward.status == FetchStatus.Fetched);

            // These names drive the alphabetic table sort. Unclaimed stages get "a" plus the stage
            // padded to eight digits, so stage 20 ("a00000020") sorts before stage 150
            // ("a00000150"). Every claimed row is named "b" and falls after them.
            parent.name = stageReward.status == FetchStatus.Fetched ? "b" : ("a" + stageReward.stage.ToString("D8"));
        }
        void OnGetReward()
        {
            // Rechecks the stored status, so a click claims only a stage that was claimable at the
            // last SetGroupValue.
            if (stageReward.status == FetchStatus.Can)
            {
                List<int> rewardIDs = new List<int>();
                rewardIDs.Add(stageReward.rewardID);
                PluginSingleton<RichRiskMgr>.Instance.Send_ReceiveScoreReward(rewardIDs);
            }
        }
    }
}
