/*
 * Runs an exchange activity window with a column of categories, one per ExchangeInfo held by
 * ActivityMgr, and a list of reward rows for the selected category. Opening the window registers
 * protocol handlers and window messages, then asks the server for panel data. The panel reply,
 * item-count changes and the closing of a reward window all run Refresh, which rebuilds the
 * categories and the selected category's detail. Category and row objects are cloned from
 * templates once and then reused, and extras are hidden. Idx holds the selected category, and the
 * exchange and manual refresh buttons stay disabled after a send until a reply refreshes them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using c2g;
using core;

public class ActivityExchangeGift : ActivitySubWindow
{
    /// <summary>
    /// One clickable category entry, bound to the controls of one clone of the category template.
    /// </summary>
    public class CategoryGroup : UIGroup
    {
        public int category;
        public UIToggle tge;

        public UIButtonEx btn;

        public UILabelEx left;

        public UILabelEx redTag;

        public UILabelEx name;

        public UISprite icon;

        #region extend UIGroup

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            tge = _parent.GetComponent<UIToggle>();
            btn = _parent.GetComponent<UIButtonEx>();
            left = _parent.GetChildControl<UILabelEx>("Lbl_Time");
            redTag = _parent.GetChildControl<UILabelEx>("Lbl_Tag");
            name = _parent.GetChildControl<UILabelEx>("Lbl_Name");
            icon = _parent.GetChildControl<UISprite>("Spt_Icon");
        }
        #endregion

        /// <summary>
        /// Shows remaining and total exchanges as "remaining/limit" (3 left of 5 reads "3/5"). The
        /// tag shows only while GetCanExchangeNum is above zero. The icon name is looked up from a
        /// key built from the group id.
        /// </summary>
        public void SetGroupValue(ExchangeInfo _exInfo)
        {
            category = _exInfo.groupId;
            name.text = _exInfo.Name;
            left.text = string.Format("{0}/{1}", _exInfo.RemainTimes, _exInfo.recieveLimit);
            redTag.gameObject.SetActive((_exInfo.GetCanExchangeNum() > 0));
            string iconName = string.Format("ExchangeGiftTypeIcon_{0}", category);
            RefIcon.SetSprite(icon, RefGeneral.GetStringValue(iconName));
        }
    }

    /// <summary>
    /// One reward row: up to three required items, the reward item, and either the exchange button
    /// or the done marker.
    /// </summary>
    public class ExchangeGroup : UIGroup
    {
        const int Max_Collect_Item_Count = 3;
        public UIButtonEx btnExchange;
        public GameObject receiveDoneTag;
        public BagItemGroup itemGroup;
        public ExchangeInfo exInfo;
        public ExchangeReward rewardInfo;
        public int exchangeId;
        /// <summary>
        /// A required-item slot whose count label compares the player's current holding with the
        /// amount needed.
        /// </summary>
        public class CollectionsItem : BagItemGroup
        {
            /// <summary>
            /// A non-numeric count is shown unchanged, and a count of 0 hides the label. Otherwise
            /// the label reads "held/needed", green when held &gt;= needed and red when not. For
            /// example, holding 2 of 3 gives the red colour code, then "2[-]/3", where "[-]" ends
            /// the colour.
            /// </summary>
            public override void SetCount(string _count, bool _isShowX = false)
            {
                if (itemData == null || itemNumber == null)
                    return;
                int num = 0;
                if (!int.TryParse(_count, out num))
                {
                    itemNumber.text = _count;
                    return;
                }
                itemNumber.SetActive(num != 0);

                int itemCout = ItemMgr.GetConsumeCount(itemData.ItemType, itemData.ItemID);
                if (itemCout >= itemData.count)
                    itemNumber.text = string.Format("{0}{1}[-]/{2}", PluginSingleton<GeneralDefine>.Instance.GreenColor, itemCout, itemData.count);
                else
                    itemNumber.text = string.Format("{0}{1}[-]/{2}", PluginSingleton<GeneralDefine>.Instance.RedColor, itemCout, itemData.count);
            }
        }

        /// <summary>
        /// The array length matches Max_Collect_Item_Count, and InitGroup fills each slot from
        /// ConditionList/Reward1..Reward3.
        /// </summary>
        public CollectionsItem[] collections = new CollectionsItem[3];

        #region extend UIGroup

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            for (int i = 0; i < Max_Collect_Item_Count; i++)
            {
                var pathFix = string.Format("ConditionList/Reward{0}", i + 1);
                collections[i] = new CollectionsItem();
                // The child paths are 1-based, so slot 0 binds to Reward1.
                collections[i].InitGroup(_parent.GetChildControl<Transform>(pathFix).gameObject);
            }
            btnExchange = _parent.GetChildControl<UIButtonEx>("Btn_Exchange");
            EventDelegate.Set(btnExchange.onClick, OnExchangedReward);
            receiveDoneTag = _parent.GetChildControl<Transform>("Btn_GetDone").gameObject;
            itemGroup = new BagItemGroup();
            itemGroup.InitGroup(_parent.GetChildControl<Transform>("Reward").gameObject);
        }
        #endregion

        /// <summary>
        /// With a null argument this returns before touching anything, so the row keeps its
        /// previous contents. The button is shown only while exchanges remain, and it is enabled
        /// only if CheckConditionFirst also passes.
        /// </summary>
        public void SetGroupValue(ExchangeInfo _info, ExchangeReward _rewardInfo)
        {
            if (_info == null || _rewardInfo == null)
                return;
            exInfo = _info;
            rewardInfo = _rewardInfo;
            exchangeId = _rewardInfo.exchangeId;
            int remainCount = _info.RemainTimes;
            bool receiveDone = (remainCount <= 0);
            bool canExchange = (!receiveDone && _rewardInfo.CheckConditionFirst());
            // The GameObject name is "a" or "b" plus the group id padded to ten digits (group 5
            // gives "a0000000005"). Any ordering by name therefore puts rows with exchanges left
            // ahead of finished ones.
            parent.name= receiveDone ? "b" + _info.groupId.ToString("D10") : "a" + _info.groupId.ToString("D10");
            receiveDoneTag.SetActive(receiveDone);
            btnExchange.gameObject.SetActive(!receiveDone);
            btnExchange.isEnabled = canExchange;
            // Only as many condition slots as both the array and the condition list allow are
            // filled, and the rest are hidden below.
            int num = Mathf.Min(collections.Length, _rewardInfo.condition.Count);
               
            for (int i = 0; i < num; i++)
            {
                collections[i].parent.SetActive(true);                
                RewardStruct itemData = _rewardInfo.condition[i];
                collections[i].Clear();
                collections[i].SetGroupValue(itemData);
                // Currencies and this one item id get a tooltip. Any other item opens the
                // item-access window for that item when clicked.
                if (PluginSingleton<GeneralDefine>.Instance.IsCurrency(itemData.ItemType) || itemData.ItemID == 87)
                {
                    collections[i].UseItemTips(UIWidget.Pivot.Right);
                }
                else
                {
                    collections[i].SetOnClickCall(() => { BaseWindowWrapper<ItemAccessWindow>.instance.OpenWnd(itemData); });
                }
            }
            for (int i = num; i < collections.Length; i++)
            {
                collections[i].parent.SetActive(false);
            }
            if (_rewardInfo.itemList.Count > 0)
            {
                itemGroup.SetGroupValue(_rewardInfo.itemList[0]);
                itemGroup.UseItemTips(UIWidget.Pivot.Right);
            }
            else
            {
                Debug.LogError("兑换奖励信息出错！！" + _rewardInfo.itemList.Count);
            }
        }

        /// <summary>
        /// If CheckConditionSecond passes, the exchange request is sent directly. Otherwise the
        /// missing second condition decides what happens next: crystal is checked for directly,
        /// other currencies only report the shortfall, and other items offer to make up the
        /// difference with crystal.
        /// </summary>
        public void OnExchangedReward()
        {
            if (rewardInfo.CheckConditionSecond())
            {
                PluginSingleton<ActivityMgr>.Instance.Send_C0c81_ExchangeAward(exInfo.groupId, rewardInfo.exchangeId);
                // Disabling blocks repeat sends until a later Refresh sets isEnabled again through
                // SetGroupValue.
                btnExchange.isEnabled = false;
            }
            else
            {
                RewardStruct condition = rewardInfo.GetSecondCondition();

                if (condition.ItemType == PrizeType.Crystal)
                {
                    if (Singleton<PlayerInforMgr>.Instance.CheckConsumeCrystal(condition.count))
                    {
                        PluginSingleton<ActivityMgr>.Instance.Send_C0c81_ExchangeAward(exInfo.groupId, rewardInfo.exchangeId);
                        btnExchange.isEnabled = false;
                    }
                }
                else if (PluginSingleton<GeneralDefine>.Instance.IsCurrency(condition.ItemType))
                {
                    // Other money is not bought with crystal: the player is told he lacks it.
                    ItemMgr.CheckItemCount(condition.ItemType, condition.count);
                }
                else
                {
                    //兑换币不足，是否使用水晶购买
                    int exchangeCoinBuyFactor = RefFactor.GetRefFactor("ExchangeCoin_Buy").Value;
                    // The cost is the missing amount times the factor, divided by 10000, then
                    // truncated. Missing 6 with a factor of 15000 gives 90000 / 10000 = 9. With a
                    // factor of 12500 it gives 7.5, truncated to 7.
                    int cost = (int)((condition.count - ItemMgr.GetConsumeCount(condition.ItemType, condition.ItemID)) * exchangeCoinBuyFactor / 10000.0f);
                    RefItem refItemData = RefItem.GetRefItem(condition.ItemID);
                    string message = GameMessage.GetLang("BuyExchangeCoinTip", cost.ToString(), (condition.count - ItemMgr.GetConsumeCount(condition.ItemType, condition.ItemID)).ToString(), refItemData.GetName());
                    BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
                        message,
                        GameMessage.GetLang("Cancel"),
                        GameMessage.GetLang("Accept"), UnityEngineExtends.DoNothing, () =>
                        {
                            // The crystal check runs again only when the player accepts the
                            // prompt.
                            if (Singleton<PlayerInforMgr>.Instance.CheckConsumeCrystal(cost))
                            {
                                PluginSingleton<ActivityMgr>.Instance.Send_C0c81_ExchangeAward(exInfo.groupId, rewardInfo.exchangeId);
                                btnExchange.isEnabled = false;
                            }
                        },
                        false);
                }


            }
        }
    }


    /// <summary>
    /// These templates are static, so every instance of the window clones from whichever prefab was
    /// bound last.
    /// </summary>
    static GameObject exchangeGroupTmp;

    static GameObject categoryGroupTmp;

    UILabelEx time;

    UILabelEx refreshCountDown;

    UILabelEx remain;

    UILabelEx price;

    UIButtonEx btnRefresh;

    UIPanel categoryPanel;

    UITable categoryTable;

    int refreshPrice;

    List<ExchangeGroup> exChangeGroupList = new List<ExchangeGroup>();

    List<CategoryGroup> categoryGroupList = new List<CategoryGroup>();

    List<ExchangeInfo> exInfoList = new List<ExchangeInfo>();
    /// <summary>
    /// The selected category index, where -1 means none has been chosen yet. Refresh uses it to
    /// select the first category on first fill.
    /// </summary>
    int idx = -1;

    #region extends ActivityWindow
    /// <summary>
    /// Binds the labels, the refresh button, both scroll panels and both templates. It also reads
    /// the refresh price once from the factor table and shows it on the button.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        exChangeGroupList.Clear();
        categoryGroupList.Clear();
        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_ExchangeTime");
        refreshCountDown = uiPrefab.GetChildControl<UILabelEx>("Lbl_CountTime");
        remain = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        btnRefresh = uiPrefab.GetChildControl<UIButtonEx>("Btn_Refrash");
        price = uiPrefab.GetChildControl<UILabelEx>("Btn_Refrash/Lbl_Cost");
        EventDelegate.Set(btnRefresh.onClick, OnManualRefresh);
        var reward = "UISv_Reward/Panel";

        scrollPanel = uiPrefab.GetChildControl<UIPanel>(reward);
        rewardTable = uiPrefab.GetChildControl<UITable>(reward + "/UIGrid");
        rewardScroll = uiPrefab.GetChildControl<UIScrollView>(reward);
        exchangeGroupTmp = uiPrefab.GetChildControl<Transform>("Prefab_Reward").gameObject;
        subUIPanels.Add(scrollPanel);


        var category = "UISv_Type/Panel";
        categoryPanel = uiPrefab.GetChildControl<UIPanel>(category);
        categoryTable = uiPrefab.GetChildControl<UITable>(category + "/UIGrid");
        subUIPanels.Add(categoryPanel);
        categoryGroupTmp = uiPrefab.GetChildControl<Transform>("UISv_Type/Panel/UIGrid/Type_Hero").gameObject;

        refreshPrice = RefFactor.GetRefFactor("ExchangeGiftRefreshPrice").Value;
        price.text = refreshPrice.ToString();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        //注册消息
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 128, S0c80_ExchangePanel);                //兑换界面信息
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 129, S0c81_ExchangeAward);                //兑换消息
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 131, S0c83_ExchangeRefreshTime);          //兑换更新时间
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 132, S0c84_UpdateExchangeRewardInfo);     //更新兑换信息

        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItemCout);
        WinMsg.RegisterMsg(WinMsgType.CardListCountChanged, OnCardListCountChanged);

        // Runs RefreshTime on every window-manager update to keep the countdown text current.
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);
        // The server's reply arrives at S0c80_ExchangePanel, which runs Refresh.
        PluginSingleton<ActivityMgr>.Instance.Send_C0c80_ExchangePanel();
    }


    protected override void OnPreClose()
    {
        base.OnPreClose();
        //取消消息注册
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 128, S0c80_ExchangePanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 129, S0c81_ExchangeAward);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 131, S0c83_ExchangeRefreshTime);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 132, S0c84_UpdateExchangeRewardInfo);

        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItemCout);
        WinMsg.UnregisterMsg(WinMsgType.CardListCountChanged, OnCardListCountChanged);

        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
    }

    /// <summary>
    /// Rebuilds categories from ActivityMgr's table, sorted with ExchangeInfo.Sort. It creates
    /// clones only when the list is too short and hides any surplus.
    /// </summary>
    protected override void Refresh()
    {
        base.Refresh();
        RefreshTime();
        RefreshPriceColor();
        exInfoList = new List<ExchangeInfo>(PluginSingleton<ActivityMgr>.Instance.exchangeInfoTable.Values);
        exInfoList.Sort(ExchangeInfo.Sort);

        for (int i = 0; i < exInfoList.Count; i++)
        {
            // A per-iteration copy, so each click closure sets Idx to its own position rather than
            // the final loop value.
            var index = i;
            var exInfo = exInfoList[i];
            if (i >= categoryGroupList.Count)
            {
                var category = new CategoryGroup();
                category.InitGroup(NGUITools.AddChild(categoryTable.gameObject, categoryGroupTmp));
                category.tge.value = false;
                // A shared NGUI toggle group makes the category toggles mutually exclusive.
                category.tge.group = 33;
                categoryGroupList.Add(category);
            }
            categoryGroupList[i].parent.SetActive(true);
            categoryGroupList[i].SetGroupValue(exInfo);
            EventDelegate.Set(categoryGroupList[i].btn.onClick, () =>
            {
                Idx = index;
            });
        }
        for (int i = exInfoList.Count; i < categoryGroupList.Count; i++)
        {
            categoryGroupList[i].parent.SetActive(false);
        }
        categoryTable.repositionNow = true;
        // On the first fill, setting Idx loads the detail. Later fills call
        // RefreshExchangeInfoDetail directly, because the Idx setter does nothing when the value
        // is unchanged.
        if (idx == -1 && exInfoList.Count > 0)
        {
            Idx = 0;
            categoryGroupList[0].tge.value = true;
        }
        else if (idx >= 0 && idx < exInfoList.Count)
        {
            RefreshExchangeInfoDetail(exInfoList[idx]);
        }
    }


    private void RefreshExchangeInfoDetail(ExchangeInfo _exInfo)
    {
        if (_exInfo == null)
            return;
        var remainCount = _exInfo.RemainTimes;
        remain.text = remainCount <= 0 ? GameMessage.GetLang("ExchangeAct_RemainZero") : GameMessage.GetLang("ExchangeAct_Remain", remainCount);
        // Manual refresh is allowed only while the category has exchanges left.
        btnRefresh.isEnabled = remainCount > 0 ;
        List<ExchangeReward> rewards = new List<ExchangeReward>(_exInfo.exchangedRewardList.Values);
        rewards.Sort(ExchangeReward.Sort);
        for (int i = 0; i < rewards.Count; i++)
        {
            ExchangeReward rewardInfo = rewards[i];
            if (i >= exChangeGroupList.Count)
            {
                ExchangeGroup exchangeGroup = new ExchangeGroup();
                exchangeGroup.InitGroup(NGUITools.AddChild(rewardTable.gameObject, exchangeGroupTmp));
                exChangeGroupList.Add(exchangeGroup);
            }
            exChangeGroupList[i].parent.SetActive(true);
            exChangeGroupList[i].SetGroupValue(_exInfo, rewardInfo);
        }
        for (int i = rewards.Count; i < exChangeGroupList.Count; i++)
        {
            exChangeGroupList[i].parent.SetActive(false);
        }

        rewardTable.repositionNow = true;
    }

    private void RefreshTime()
    {
        time.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.exchangeActivityInfo.endTime);
        var countDown = PluginSingleton<ActivityMgr>.Instance.exchangeRefreshRemain;
        if (countDown > 0)
        {
            refreshCountDown.text = GameMessage.GetLang("AutoRefreshTime", TimeUtil.SecondsToTime_Twe(countDown));
        }
    }

    /// <summary>
    /// Reads the price back from the label and colours it red when the player's crystal is below
    /// it.
    /// </summary>
    private void RefreshPriceColor()
    {
        int num = 0;
        int.TryParse(price.text, out num);
        bool enough = ItemMgr.CheckItemCount(PrizeType.Crystal, num);
        price.color = enough ? Color.white : Color.red;
    }
    #endregion
    #region net rec
    private void S0c80_ExchangePanel(CrystalNetClient.NetworkPacket _msg)
    {
        Refresh();
    }

    private void S0c81_ExchangeAward(CrystalNetClient.NetworkPacket _msg)
    {
        // On failure the window only re-syncs. On success it shows the granted items and re-syncs
        // when that window closes.
        var _data = _msg.GetPacketData<c2g.S_ExchangeAward.data>();
        if (_data.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            Refresh();
            return;
        }
        ExchangeReward reward = new ExchangeReward(_data.exchangereward);
        BaseWindowWrapper<GetRewardWindow>.Open();
        BaseWindowWrapper<GetRewardWindow>.instance.SetData(reward.itemList);
        EventDelegate.Add(BaseWindowWrapper<GetRewardWindow>.instance.OnCloseCallBack, () =>
        {
            Refresh();
        });
    }

    private void S0c83_ExchangeRefreshTime(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshTime();
        // The refresh button disabled by OnManualRefresh is enabled again here.
        btnRefresh.isEnabled = true;
    }

    private void S0c84_UpdateExchangeRewardInfo(CrystalNetClient.NetworkPacket _msg)
    {
    }
    #endregion

    #region UIInfo
    /// <summary>
    /// Only a changed value triggers work. An index outside exInfoList is logged and leaves the
    /// detail as it was.
    /// </summary>
    public int Idx
    {
        set
        {
            if (idx != value)
            {
                idx = value;
                if (idx >= 0 && idx < exInfoList.Count)
                {
                    RefreshExchangeInfoDetail(exInfoList[idx]);
                }
                else
                {
                    UnityEngine.Debug.LogError(string.Format("Error!! idx: {0}, exInfoList.Count:{1}", idx, exInfoList.Count));
                }
            }
        }
    }
    private void OnUpdateItemCout(object[] _objs)
    {
        Refresh();
    }

    private void OnCardListCountChanged(object[] _objs)
    {
        Refresh();
    }
    #endregion

    void OnManualRefresh()
    {
        if (idx >= 0 && idx < exInfoList.Count)
        {
            ExchangeInfo exInfo = exInfoList[idx];

            // The refresh request is sent only if the crystal check for refreshPrice passes, and
            // the button then waits for S0c83 to re-enable it.
            if (ItemMgr.CheckItemCount(PrizeType.Crystal, refreshPrice, 0, true, 0))
            {
                PluginSingleton<ActivityMgr>.Instance.Send_C0c82_ExchangeRefresh(exInfo.groupId);
                btnRefresh.isEnabled = false;
            }
        }
        else
        {
            UnityEngine.Debug.LogError(string.Format("OnManualRefresh Error!! idx: {0}, exInfoList.Count:{1}", idx, exInfoList.Count));
        }
    }

    /// <summary>
    /// A linear search of the rows by exchangeId, returning null when no row matches.
    /// </summary>
    ExchangeGroup GetExchangeGroup(int exchangeId)
    {
        for (int i = 0; i < exChangeGroupList.Count; i++)
        {
            if (exChangeGroupList[i].exchangeId == exchangeId)
                return exChangeGroupList[i];
        }
        return null;
    }
}
