/*
 * Runs the treasure-hunt activity page. It shows prize showcases built from RefTreasureHunt rows,
 * single and ten-draw buttons, a progress bar of total draws with up to three stage-reward
 * markers, and a countdown. OnPreOpen registers four server handlers plus item-update and
 * per-frame time callbacks, and OnPreClose removes the same set. A draw request goes out through
 * ActivityMgr; the submit reply stores the rewards and opType in fields. It then starts a chain of
 * effects (start burst, flight to the bar, landing burst) that ends in RewardResult, which hands
 * those stored values to OpenChestsWindow. The panel and stage-status replies redraw from
 * ActivityMgr.treasurePanelInfo rather than from the packet.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActivitySearch : ActivitySubWindow
{
    private UIButton viewRank;
    private UIGrid searchGrid;
    private UIButton once;
    private UIButton tenTimes;

    private UILabelEx oncePrice;
    private UILabelEx tenPrice;
    private UILabelEx time;

    private UIProgressBar progress;
    private UILabelEx drawTimes;

    /// <summary>
    /// One marker per progress-bar point, Spt_Point1 to Spt_Point3; RefreshStageView fills at most
    /// this many stages, so any further stages sent by the server are not drawn.
    /// </summary>
    private TreasureStageGroup[] stageRewardList = new TreasureStageGroup[3];

    // 奖励列表
    private List<ItemGroup> libReward = new List<ItemGroup>();
    // 奖励
    private List<RewardStruct> rewards;

    // 1单抽，2十连抽 
    private int treasureType;

    /// <summary>
    /// Binds controls and builds one showcase per RefTreasureHunt row; Refresh later only adds
    /// highlight effects to these items and never rebuilds them.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        viewRank = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
        viewRank.onClick.Add(new EventDelegate(
            () => BaseWindowWrapper<ActivitySearchRankWindow>.Open()));
        searchGrid = uiPrefab.GetChildControl<UIGrid>("Grid");
        once = uiPrefab.GetChildControl<UIButton>("Grid/Btn_DrawOnce");
        tenTimes = uiPrefab.GetChildControl<UIButton>("Grid/Btn_DrawTen");
        // Both draw buttons run the client-side balance checks in TreasureOnce and
        // TreasureTenTimes first; nothing is sent until those pass.
        once.onClick.Add(new EventDelegate(TreasureOnce));
        tenTimes.onClick.Add(new EventDelegate(TreasureTenTimes));

        oncePrice = uiPrefab.GetChildControl<UILabelEx>("Grid/Btn_DrawOnce/Lbl_Cost");
        tenPrice = uiPrefab.GetChildControl<UILabelEx>("Grid/Btn_DrawTen/Lbl_Cost");

        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");

        progress = uiPrefab.GetChildControl<UIProgressBar>("UIPrg_RewardOther");
        drawTimes = uiPrefab.GetChildControl<UILabelEx>("UIPrg_RewardOther/Lbl_Content");
        for (int i = 0; i < stageRewardList.Length; i++)
        {
            stageRewardList[i] = new TreasureStageGroup();
            stageRewardList[i].InitGroup(uiPrefab.GetChildControl<Transform>(
                "UIPrg_RewardOther/Spt_Point" + (i + 1)).gameObject);
        }

        // The reward scroll panel is also the anchor for the draw start effect.
        scrollPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel");
        rewardTable = uiPrefab.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
        var obj = uiPrefab.GetChildControl<Transform>("UISv_Reward/Prefab_Reward").gameObject;
        // Cleared before filling so a repeated init does not keep items from an earlier build in
        // libReward.
        libReward.Clear();
        foreach (RefTreasureHunt data in SQLDataBase<int, RefTreasureHunt>.GetAll())
        {
            var _data = data;
            ItemGroup item = new ItemGroup();
            // Each row clones the Prefab_Reward template under the table and shows ShowItemID with
            // its count label hidden, named by the row's localized Title.
            item.InitGroup(rewardTable.gameObject.AddChild(obj));
            RewardStruct itemInfo = new RewardStruct(RefUniformItem.GetRef(_data.ShowItemID), 0);
            string title = GameMessage.GetLang(_data.Title);
            item.SetGroupValue(itemInfo, false);
            item.itemNumber.gameObject.SetActive(false);
            item.SetName(title);
            List<RewardStruct> rewardList = new List<RewardStruct>();
            // Pairs IDs with counts up to the shorter list, capped at 20 entries: 25 IDs and 23
            // counts give 23 rewards, while 30 and 30 give 20.
            int min = Mathf.Min(_data.ItemIDList.Count, _data.ItemCountList.Count, 20);
            for (int i = 0; i < min; i++)
            {
                rewardList.Add(new RewardStruct(RefUniformItem.GetRef(_data.ItemIDList[i]),
                    _data.ItemCountList[i]));
            }
            // 如果有点击查看道具信息
            if (_data.UseClick)
            {
                // title and rewardList are locals of this row, so each item's click opens the
                // viewer with its own row's name and contents.
                item.SetOnClickCall(() =>
                {
                    BaseWindowWrapper<ViewItemWindow>.Open();
                    BaseWindowWrapper<ViewItemWindow>.instance.SetTitle(title);
                    BaseWindowWrapper<ViewItemWindow>.instance.SetData(rewardList);
                }, false);
            }
            libReward.Add(item);
        }
        // Asks the table to lay out the newly added children on its next update.
        rewardTable.repositionNow = true;

        // 设置动画显示范围
        subUIPanels.Add(scrollPanel);

        // scrollPanel is added to subUIPanels a second time here.
        subUIPanels.Add(scrollPanel);
    }

    /// <summary>
    /// Registers the four server replies, the item-change message and the per-frame clock;
    /// OnPreClose removes exactly this set with the same callbacks.
    /// </summary>
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            12, 149, S0x95_TreasureHuntPanel, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            12, 151, S0x97_TreasureHuntSubmit, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            12, 152, S0x98_FetchHuntNumAward, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            12, 154, S0x9a_UpdateHuntNumAwardStatus, false);

        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        // 注册时间更新事件
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);

        // The panel request is sent only when ActivityMgr reports a pending task for the treasure
        // hunt; its reply reaches S0x95_TreasureHuntPanel, which runs Refresh.
        if (PluginSingleton<ActivityMgr>.Instance.CheckHasActivityTODO(eActivityType.eAT_TreasureHunt))
        {
            PluginSingleton<ActivityMgr>.Instance.Send_OpenActivityPanel(2001);
        }
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            12, 149, S0x95_TreasureHuntPanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            12, 151, S0x97_TreasureHuntSubmit);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            12, 152, S0x98_FetchHuntNumAward);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            12, 154, S0x9a_UpdateHuntNumAwardStatus);
        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
    }

    /// <summary>
    /// Redraws the dynamic parts from ActivityMgr.treasurePanelInfo, so that info must already be
    /// loaded; every step below reads it.
    /// </summary>
    protected override void Refresh()
    {
        TreasureInfo treasure = PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo;

        // The ten-draw button is shown only when the VIP consume check for 12 passes; the grid is
        // re-laid after the visibility change.
        if (!Singleton<PlayerInforMgr>.Instance.CheckConsumeVipLimit(12, false))
        {
            tenTimes.gameObject.SetActive(false);
        }
        else
        {
            tenTimes.gameObject.SetActive(true);
        }
        searchGrid.Reposition();
        drawTimes.text = GameMessage.GetLang("Activity_SearchCount", treasure.huntedNum);
        // Fill is draws over the top stage, clamped to 1: 30 of 50 gives 0.6, 70 of 50 gives 1.
        float fProgress = Mathf.Min(1f, ((float)treasure.huntedNum) / ((float)treasure.maxStage));
        progress.value = fProgress;
        RefreshStageView();
        // Passing null is fine because OnUpdateItem ignores its argument; this sets both price
        // labels.
        OnUpdateItem(null);
        // 治理奖励列表特效
        for (int i = 0; i < libReward.Count; i++)
        {
            RewardStruct data = libReward[i].itemData;
            if (data.quality >= 5 && data.ItemType == PrizeType.Equip)
            {
                RefEquipInfo equip = RefEquipInfo.GetRefEquip(data.ItemID);
                if (equip.SuitID > 0)
                {
                    UIWidgetEffect.BeginEffect(this, "UI_Card_TopArticle_1",
                        libReward[i].parent, false);
                }
                else
                {
                    UIWidgetEffect.BeginEffect(this, "UI_Card_TopArticle",
                        libReward[i].parent, false);
                }
            }
        }
    }
    /// <summary>
    /// Refreshs the stage view.
    /// </summary>
    private void RefreshStageView()
    {
        TreasureInfo treasure = PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo;
        // Markers beyond the number of stages sent keep whatever they showed before.
        int num = Mathf.Min(stageRewardList.Length, treasure.numAwards.Count);
        for (int i = 0; i < num; i++)
        {
            float percent = ((float)treasure.numAwards[i].stage) / ((float)treasure.maxStage);
            Vector3 pos = stageRewardList[i].parent.transform
                .CulculateWidgetPercentPosition(progress.foregroundWidget, percent, true, false);
            stageRewardList[i].SetGroupValue(treasure.numAwards[i], pos.x);
            // Claimable stages get a looping highlight; any other status stops whatever effect is
            // on the marker.
            if (treasure.numAwards[i].status == FetchStatus.Can)
            {
                UIWidgetEffect.BeginEffect(this, "UI_DragonPalace_3",
                    stageRewardList[i].parent, true);
            }
            else
            {
                UIWidgetEffect.StopEffect(stageRewardList[i].parent);
            }
        }
    }
    /// <summary>
    /// Refreshs the time.
    /// </summary>
    private void RefreshTime()
    {
        time.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.endTime);
    }
    /// <summary>
    /// Treasures the once.
    /// </summary>
    private void TreasureOnce()
    {
        if (PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.freeNum > 0 ||
            Singleton<PlayerInforMgr>.Instance.playerInfo.crystal >= PluginSingleton<GeneralDefine>.Instance.TreasyreOnceCost)
        {
            BaseWindowWrapper<OpenChestsWindow>.instance.isOnce = true;
            BaseWindowWrapper<OpenChestsWindow>.instance.isSearchFree =
                PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.freeNum > 0;
            // The cost prompt appears only when jpTwoConfirmation is on and the draw is paid;
            // confirming sends the request, cancelling does nothing.
            if (PluginSingleton<VersionMgr>.Instance.jpTwoConfirmation &&
                !BaseWindowWrapper<OpenChestsWindow>.instance.isSearchFree)
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
                    GameMessage.GetLang("CostTreasure",
                    PluginSingleton<GeneralDefine>.Instance.TreasyreOnceCost, 1),
                    () => PluginSingleton<ActivityMgr>.Instance.Send_C0c97_SubmitTreasureHunt(1),
                    () => { }, false);
            }
            else
            {
                PluginSingleton<ActivityMgr>.Instance.Send_C0c97_SubmitTreasureHunt(1);
            }
        }
        else
        {
            // With no free draw and too few crystals, the prompt offers cancel or a jump to the
            // recharge window.
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
                GameMessage.GetLang("NoEnough_Crystal"),
                GameMessage.GetLang("Cancel"),
                GameMessage.GetLang("GotoNow"),
                () => { },
                () => DefaultOpen.OpenRechargeWindow(),
                false);
        }
    }
    /// <summary>
    /// Treasures the ten times.
    /// </summary>
    private void TreasureTenTimes()
    {
        if (Singleton<PlayerInforMgr>.Instance.playerInfo.crystal >= PluginSingleton<GeneralDefine>.Instance.TreasyreTenCost)
        {
            BaseWindowWrapper<OpenChestsWindow>.instance.isOnce = false;
            if (PluginSingleton<VersionMgr>.Instance.jpTwoConfirmation)
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
                    GameMessage.GetLang("CostTreasure", PluginSingleton<GeneralDefine>.Instance.TreasyreTenCost, 10),
                    () => PluginSingleton<ActivityMgr>.Instance.Send_C0c97_SubmitTreasureHunt(10),
                    () => { }, false);
            }
            else
            {
                PluginSingleton<ActivityMgr>.Instance.Send_C0c97_SubmitTreasureHunt(10);
            }
        }
        else
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
                GameMessage.GetLang("NoEnough_Crystal"),
                GameMessage.GetLang("Cancel"),
                GameMessage.GetLang("GotoNow"),
                () => { },
                () => DefaultOpen.OpenRechargeWindow(),
                false);
        }
    }
    /// <summary>
    /// Flies the once effect.
    /// </summary>
    private void FlyOnceEffect()
    {
        Vector3[] path = new Vector3[]{once.transform.position, 
            progress.transform.position};
        UIPathEffect effect = UIPathEffect.BeginEffect(this, "UI_Treasure_4",
            once.gameObject, iTween.Hash("path", path, "time", 0.25f), true);
        effect.OnFinished.Add(new EventDelegate(FlyEndEffect));
    }
    /// <summary>
    /// Flies the ten times effect.
    /// </summary>
    private void FlyTenTimesEffect()
    {
        Vector3[] path = new Vector3[]{tenPrice.transform.position, 
            progress.transform.position};
        UIPathEffect effect = UIPathEffect.BeginEffect(this, "UI_Treasure_4",
            tenPrice.gameObject, iTween.Hash("path", path, "time", 0.25f), true);
        effect.OnFinished.Add(new EventDelegate(FlyEndEffect));
    }
    /// <summary>
    /// Flies the end effect.
    /// </summary>
    private void FlyEndEffect()
    {
        UINormalEffect effect = UINormalEffect.BeginEffect(this, "UI_Kingtreasure_3",
            progress.gameObject, 0f, 0.25f, true);
        effect.OnFinished.Add(new EventDelegate(RewardResult));
    }
    /// <summary>
    /// 宝箱奖励
    /// </summary>
    private void RewardResult()
    {
        UIEffectControl.Instance.ShadeNGUI(false);
        BaseWindowWrapper<OpenChestsWindow>.instance.GetTreausreReward(
            rewards, null, treasureType);
    }
    /// <summary>
    /// Raises the update item event.
    /// </summary>
    /// <param name="_objs">_objs.</param>
    private void OnUpdateItem(object[] _objs)
    {
        oncePrice.gameObject.GetChildControl<UISprite>("Spt_Icon").enabled =
            PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.freeNum <= 0;
        if (PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.freeNum > 0)
        {
            oncePrice.text = GameMessage.GetLang("$Win_Divination_Free",
                PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.freeNum);
            oncePrice.color = Color.white;
        }
        else
        {
            oncePrice.text = PluginSingleton<GeneralDefine>.Instance.TreasyreOnceCost.ToString();
            oncePrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal <
                PluginSingleton<GeneralDefine>.Instance.TreasyreOnceCost ? Color.red : Color.white;
        }
        tenPrice.text = PluginSingleton<GeneralDefine>.Instance.TreasyreTenCost.ToString();
        tenPrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal <
            PluginSingleton<GeneralDefine>.Instance.TreasyreTenCost ? Color.red : Color.white;
    }
    /// <summary>
    /// 刷新寻宝界面(领奖励没有通知服务器)
    /// </summary>
    /// <param name="_msg"></param>
    private void S0x95_TreasureHuntPanel(CrystalNetClient.NetworkPacket _msg)
    {
        this.Refresh();
    }
    /// <summary>
    /// 完成寻宝
    /// </summary>
    /// <param name="_msg"></param>
    private void S0x97_TreasureHuntSubmit(CrystalNetClient.NetworkPacket _msg)
    {
        var recvt = _msg.GetPacketData<c2g.S_TreasureHuntSubmit.data>();
        if (recvt.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            TreasureInfo treasure = PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo;
            drawTimes.text = GameMessage.GetLang("Activity_SearchCount", treasure.huntedNum);
            // 进度条
            float fProgress = Mathf.Min(1f, ((float)treasure.huntedNum) / ((float)treasure.maxStage));
            UITweener tween = TweenProgress.Begin(progress.gameObject, 0.5f, fProgress);
            OnUpdateItem(null);
            // 奖励
            this.treasureType = recvt.opType;
            this.rewards = RefReward.GetNoStackRewardList(recvt.itemList);
            // opType 1 runs the single-draw chain; any other value runs the ten-draw one. In both,
            // only the end of the scroll-panel burst starts the flight; the button burst is not
            // waited on.
            if (recvt.opType == 1)
            {
                UIEffectControl.Instance.ShadeNGUI(true);
                UINormalEffect dragonOnce = UINormalEffect.BeginEffect(this,
                    "UI_DragonPalace_2", once.gameObject, 0f, 0.5f, true);
                UINormalEffect onceEffect = UINormalEffect.BeginEffect(this,
                    "UI_DragonPalace_1", scrollPanel.gameObject, 0f, 0.5f, true);
                onceEffect.OnFinished.Add(new EventDelegate(FlyOnceEffect));
            }
            else
            {
                UIEffectControl.Instance.ShadeNGUI(true);
                UINormalEffect dragonMany = UINormalEffect.BeginEffect(this,
                    "UI_DragonPalace_2", tenTimes.gameObject, 0f, 0.5f, true);
                UINormalEffect effect = UINormalEffect.BeginEffect(this,
                    "UI_DragonPalace_1", scrollPanel.gameObject, 0f, 0.5f, true);
                effect.OnFinished.Add(new EventDelegate(FlyTenTimesEffect));
            }
        }
        else
        {
            GameMessage.ShowMessage(recvt.ret.ToString());
        }
    }
    /// <summary>
    /// 领取寻宝数量奖励
    /// </summary>
    /// <param name="_msg"></param>
    private void S0x98_FetchHuntNumAward(CrystalNetClient.NetworkPacket _msg)
    {
        var recvt = _msg.GetPacketData<c2g.S_FetchHuntNumAward.data>();
        if (recvt.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            TreasureInfo treasure = PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo;
            for (int i = 0; i < treasure.numAwards.Count; i++)
            {
                if (recvt.num == treasure.numAwards[i].stage)
                {
                    BaseWindowWrapper<GetRewardWindow>.Open();
                    BaseWindowWrapper<GetRewardWindow>.instance.SetData(treasure.numAwards[i].rwdItemList);
                }
            }
        }
        else
        {
            GameMessage.ShowMessage(recvt.ret.ToString());
        }
    }

    /// <summary>
    /// 刷新寻宝数量奖励状态
    /// </summary>
    /// <param name="_msg"></param>
    private void S0x9a_UpdateHuntNumAwardStatus(CrystalNetClient.NetworkPacket _msg)
    {
        this.RefreshStageView();
    }
}
