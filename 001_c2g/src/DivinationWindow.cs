/*
 * Drives the card-draw window, which has a normal section, a rare section and an optional row of
 * activity shortcuts. OnInitUIControlLogic looks up the prefab controls and binds the draw buttons
 * to LotteryMgr. OnPreOpen registers network handlers, per-frame refreshes and timer callbacks,
 * and OnPreClose removes that same set, so the two must change together. While the window is open,
 * per-frame methods redraw the free-draw countdowns and rare prices, while item updates and server
 * messages refresh counts, discount views and the activity buttons. The field curCostNum is
 * written by OnUpdateItem and read every frame by UpdateGoldFree to colour the normal one-draw
 * price.
 */
using UnityEngine;
using core.ProtoEnum;
using c2g;
using System;
using System.Collections.Generic;

public class DivinationWindow : BaseWindowWrapper<DivinationWindow>
{
    private UIGrid drawCardGrid;

	/// <summary>
	/// Normal section controls: the Btn_Front panel shows the owned item count and the single-draw
	/// cost, and the Btn_Reverse panel holds the draw buttons, the free-draw text and both prices.
	/// </summary>
	private UIPanel normalPanelFront;
	private UIPanel normalPanelBehind;
	private UILabelEx showNormalFree;
	private UIButton drawOneByNormal;
	private UIButton drawTenByNormal;
	private UILabelEx normalItemCount;
	private UILabelEx normalOneTimesPrice;
	private UILabelEx normalTenTimesPrice;
	private UILabelEx ownNormalCount;
	private UILabelEx showNormalPrice;
	private UILabelEx normalExpDust;

    /// <summary>
    /// Rare section controls on the reverse panel, including the discount group that
    /// RefreshRebareView and RefreshRebateTime fill in while a rebate is shown.
    /// </summary>
    private UIPanel rarePanelBehind;
    private UILabelEx showRareFreeTime;
    private UIButton drawOneBySpecial;
    private UIButton drawTenBySpecial;
    private UILabelEx surplusTimes1;
    private UILabelEx rareOneTimesPrice;
    private UILabelEx rareTenTimesPrice;
    private GameObject rebateGroup;
    private UILabelEx rebateTime;
    private UILabelEx oneTimePriceBefore;
    private UILabelEx oneTimePriceNow;
    private UILabelEx tenTimePriceBefore;
    private UILabelEx tenTimePriceNow;
    private GameObject firstTip;

    /// <summary>
    /// Rare section controls on the front panel; their texts and colours are mostly set together
    /// with the matching reverse-panel labels.
    /// </summary>
    private UIPanel rarePanelFront;
    private UILabelEx showFreeTimes;
    private UILabelEx showRarePrice;
    private UILabelEx surplusTimes2;
    private GameObject rareTag;
    private GameObject showRebateGroup;
    private UILabelEx showOneTimePriceBefore;
    private UILabelEx showOneTimePriceNow;
    private UILabelEx rareExpDust;

    private GameObject legendTips;
    private UILabelEx legendRate;

    /// <summary>
    /// limitPanel and the activity buttons below are assigned only when
    /// VersionMgr.Instance.jpTurnToLimitDiv is set; RefreshActityDraw checks limitPanel for null
    /// before touching any of them.
    /// </summary>
    private UIPanel limitPanel;
    private GameObject golimitDivination;

    private UITable btnTable;
    private UIButton turnToLimitDiv;
    private UIButton turnTreasureDraw; //聚宝盆
    private UIButton turnStepDraw; //手数集抽卡
    private UIButton turnToFiveStar; //五星必出抽卡
    private UIButton turnToMagicCard;
    private UIButton turnToElementCard;
    private UIButton turnToLimitDiv_JP;

    private UIButton btnLinkNoah;

    /// <summary>
    /// Count of the normal draw's cost item the player owns, set by OnUpdateItem and compared by
    /// UpdateGoldFree with the one-draw cost; it stays 0 until OnUpdateItem first runs.
    /// </summary>
    private int curCostNum = 0;

    protected override void OnInitUIControlLogic()
    {
        // Resolves every control once by its path under uiPrefab, so renaming a child in the
        // prefab breaks the matching lookup here.
        base.OnInitUIControlLogic();
		drawCardGrid = uiPrefab.GetChildControl<UIGrid>("Grid");

		#region Normal Section
		normalPanelFront = uiPrefab.GetChildControl<UIPanel>("Grid/Container_Normal/Btn_Front/Panel");
		normalPanelBehind = uiPrefab.GetChildControl<UIPanel>("Grid/Container_Normal/Btn_Reverse/Panel");
		showNormalFree = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Normal/Btn_Reverse/Panel/Lbl_Time");
		drawOneByNormal = uiPrefab.GetChildControl<UIButton>("Grid/Container_Normal/Btn_Reverse/Panel/Btn_DrawOnce");
		drawTenByNormal = uiPrefab.GetChildControl<UIButton>("Grid/Container_Normal/Btn_Reverse/Panel/Btn_DrawTen");
		normalItemCount = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Normal/Btn_Reverse/Panel/Lbl_LastNumber");
		normalOneTimesPrice = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Normal/Btn_Reverse/Panel/Lbl_SpendOne");
		normalTenTimesPrice = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Normal/Btn_Reverse/Panel/Lbl_SpendTen");

		// EventDelegate.Set replaces any earlier click handlers, so each normal draw button calls
		// only the LotteryMgr method bound here.
		EventDelegate.Set(drawOneByNormal.onClick, new EventDelegate.Callback(Singleton<LotteryMgr>.Instance.GoldDrawOnce));
		EventDelegate.Set(drawTenByNormal.onClick, new EventDelegate.Callback(Singleton<LotteryMgr>.Instance.GoldDrawTenTimes));

		ownNormalCount = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Normal/Btn_Front/Panel/Lbl_CardNum");
		showNormalPrice = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Normal/Btn_Front/Panel/Lbl_SpendNum");
		normalExpDust = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Normal/Btn_Front/Panel/Lbl_ExpDust");
		#endregion

		#region Special Section
        rarePanelFront = uiPrefab.GetChildControl<UIPanel>("Grid/Container_Rare/Btn_Front/Panel");
        rarePanelBehind = uiPrefab.GetChildControl<UIPanel>("Grid/Container_Rare/Btn_Reverse/Panel");
        // The first-tip object is shown or hidden by OnUpdateItem, based on whether the guaranteed
        // first draw has already been used.
        firstTip = uiPrefab.GetChildControl<Transform>("Grid/Container_Rare/Btn_Front/Panel/Lbl_FristTenTip").gameObject;

        showRareFreeTime = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Reverse/Panel/Lbl_Time");
        drawOneBySpecial = uiPrefab.GetChildControl<UIButton>("Grid/Container_Rare/Btn_Reverse/Panel/Btn_DrawOnce");
        drawTenBySpecial = uiPrefab.GetChildControl<UIButton>("Grid/Container_Rare/Btn_Reverse/Panel/Btn_DrawTen");
        surplusTimes1 = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Reverse/Panel/Lbl_BottomTips");
        rareOneTimesPrice = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Reverse/Panel/Lbl_SpendOne");
        rareTenTimesPrice = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Reverse/Panel/Lbl_SpendTen");

        // The rare buttons are bound the same way as the normal ones, but to the crystal-draw
        // methods.
        EventDelegate.Set(drawOneBySpecial.onClick, new EventDelegate.Callback(Singleton<LotteryMgr>.Instance.CrystalDrawOnce));
        EventDelegate.Set(drawTenBySpecial.onClick, new EventDelegate.Callback(Singleton<LotteryMgr>.Instance.CrystalDrawTenTimes));

        showFreeTimes = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Front/Panel/Lbl_Time");
        showRarePrice = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Front/Panel/Lbl_SpendNum");
        surplusTimes2 = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Front/Panel/Lbl_BottomTips");
        rareTag = uiPrefab.GetChildControl<Transform>("Grid/Container_Rare/Btn_Front/Panel/Spt_Tag").gameObject;

        // legendTips is shown only when the legend rate is above 1; OnUpdateItem then writes that
        // rate as sprite text into legendRate.
        legendTips = uiPrefab.GetChildControl<Transform>("Grid/Container_Rare/Container_Tips").gameObject;
        legendRate = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Container_Tips/Lbl_LegendRate");

        rareExpDust = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Front/Panel/Lbl_ExpDust");

		#region
        // There are two discount groups, one on the rare front panel and one on the reverse panel;
        // RefreshRebareView shows both or hides both.
        showRebateGroup = uiPrefab.GetChildControl<Transform>("Grid/Container_Rare/Btn_Front/Panel/Container_DisCount").gameObject;
        showOneTimePriceBefore = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Front/Panel/Container_DisCount/Lbl_SpendBefore");
        showOneTimePriceNow = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Front/Panel/Container_DisCount/Lbl_SpendNow");

        rebateGroup = uiPrefab.GetChildControl<Transform>("Grid/Container_Rare/Btn_Reverse/Panel/Container_DisCount").gameObject;
        rebateTime = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Reverse/Panel/Container_DisCount/Lbl_Time");
        oneTimePriceBefore = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Reverse/Panel/Container_DisCount/Lbl_SpendBefore");
        oneTimePriceNow = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Reverse/Panel/Container_DisCount/Lbl_SpendNow");
        tenTimePriceBefore = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Reverse/Panel/Container_DisCount/Lbl_SpendBeforeTen");
        tenTimePriceNow = uiPrefab.GetChildControl<UILabelEx>("Grid/Container_Rare/Btn_Reverse/Panel/Container_DisCount/Lbl_SpendNowTen");
		#endregion

		#endregion 

		#region Activity Section
		// The whole activity row is built only under this version flag; otherwise limitPanel stays
		// null, which OnOpen and RefreshActityDraw check for.
		if (VersionMgr.Instance.jpTurnToLimitDiv)
		{
            limitPanel = uiPrefab.GetChildControl<UIPanel>("Grid/Container_Special/Btn_LimitDivination/Panel");
            golimitDivination = uiPrefab.GetChildControl<Transform>("Grid/Container_Special").gameObject;
			
			// All seven shortcut buttons are children of one UITable, so RefreshActityDraw can
			// re-lay them out after toggling which ones are visible.
			string path = "Grid/Container_Special/Btn_LimitDivination/Panel/Btn";
            btnTable = uiPrefab.GetChildControl<UITable>(path);
            turnToLimitDiv = uiPrefab.GetChildControl<UIButton>(path + "/Btn_Go1");
            turnTreasureDraw = uiPrefab.GetChildControl<UIButton>(path + "/Btn_Go2");
            turnStepDraw = uiPrefab.GetChildControl<UIButton>(path + "/Btn_Go3");
            turnToFiveStar = uiPrefab.GetChildControl<UIButton>(path + "/Btn_Go4");
            turnToMagicCard = uiPrefab.GetChildControl<UIButton>(path + "/Btn_Go5");
            turnToElementCard = uiPrefab.GetChildControl<UIButton>(path + "/Btn_Go6");
            turnToLimitDiv_JP = uiPrefab.GetChildControl<UIButton>(path + "/Btn_Go7");
			
            // Each activity button sends its own ActivityType to TurnToActivityWnd, which runs
            // OnReturn and then opens that activity window.
            EventDelegate.Add(turnToLimitDiv.onClick, () => {
                TurnToActivityWnd(ActivityType.TimeLimitDrawCard);
            });
            EventDelegate.Add(turnTreasureDraw.onClick, () => {
                TurnToActivityWnd(ActivityType.TreasureDrawCard);
            });
            EventDelegate.Add(turnStepDraw.onClick, () => { 
                TurnToActivityWnd(ActivityType.StepUpDrawCardActivity); 
            });
            EventDelegate.Add(turnToFiveStar.onClick, () => {
                TurnToActivityWnd(ActivityType.FiveStarDrawCardActivity);
            });
            // The magic and element buttons open their draw windows directly through DefaultOpen,
            // without going through OnReturn first.
            EventDelegate.Add(turnToMagicCard.onClick, DefaultOpen.OpenSpecialDivination);
            EventDelegate.Add(turnToElementCard.onClick, DefaultOpen.OpenSpecialDivinationElement);
            EventDelegate.Add(turnToLimitDiv_JP.onClick, () => {
                TurnToActivityWnd(ActivityType.TimeLimitDrawCardActivity_JP);
            });

            // Adding limitPanel to subUIPanels registers it as a sub-panel of this window next to
            // the prefab's own panels.
            subUIPanels.Add(limitPanel);
		}
        #endregion

        // The extend-link button is looked up and shown only when the SDK flag is on and the
        // third-platform access type's name differs from the given literal; in every other case
        // btnLinkNoah stays null.
        if (VersionMgr.Instance.jpOpenNoahSDK && !Singleton<ThirdPlatformMgr>.Instance.thirdPlatformAccessType.ToString().Equals("JPAppStoreHDForIOS"))
        {
            btnLinkNoah = uiPrefab.GetChildControl<UIButton>("Btn_LinkExtend");
            btnLinkNoah.gameObject.SetActive(true);
            EventDelegate.Set(btnLinkNoah.onClick, BaseWindowWrapper<MainWindow>.instance.LinkNoahSDK);
        }
    }

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
        // These four network handlers are removed again in OnPreClose; the same two refresh
        // callbacks are also added to WindowManager's onUpdate list, so they run every frame while
        // the window is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((ushort)3, (ushort)32, OnGetDrawCardInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((ushort)3, (ushort)34, OnGetDrawCardResult, false);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((ushort)12, (ushort)17, RefreshRebareView, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((ushort)12, (ushort)144, RefreshRebareView, false);
        EventDelegate.Add(WindowManager.Instance.onUpdate, UpdateGoldFree);
        EventDelegate.Add(WindowManager.Instance.onUpdate, UpdateCrystalFree);

        // While a free draw is still on cooldown, a one-shot callback is queued on that timer, so
        // the draw info is requested again from the server once the cooldown ends.
        if (!Singleton<LotteryMgr>.Instance.rareFree)
            EventDelegate.Add(Singleton<LotteryMgr>.Instance.RareTimeOverCall, Singleton<LotteryMgr>.Instance.Send_RequireDrawCardInfo, true);

        if (!Singleton<LotteryMgr>.Instance.normalFree)
            EventDelegate.Add(Singleton<LotteryMgr>.Instance.NormalTimeOverCall, Singleton<LotteryMgr>.Instance.Send_RequireDrawCardInfo, true);

        if (!Singleton<LotteryMgr>.Instance.elementFree)
            EventDelegate.Add(Singleton<LotteryMgr>.Instance.ElementTimeOverCall, Singleton<LotteryMgr>.Instance.Send_RequireDrawCardInfo, true);

        // OnUpdateItem re-reads item counts and costs whenever a uniform-item update message
        // arrives while the window is open.
        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);

        //设置头部面板显示
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.Divination);

        // OnReturn is bound to the global return click here and removed again in OnPreClose.
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnOpen()
	{
        base.OnOpen();
        // OnOpen reads limitPanel.depth, but limitPanel is only assigned when jpTurnToLimitDiv is
        // set, so these lines run only when it was assigned. All four draw panels take the limit
        // panel's depth as both depth and sorting order, so they layer together with it.
        if (limitPanel != null)
        {
            normalPanelFront.depth = normalPanelBehind.depth = rarePanelFront.depth = rarePanelBehind.depth = limitPanel.depth;
            normalPanelFront.sortingOrder = normalPanelBehind.sortingOrder = rarePanelFront.sortingOrder = rarePanelBehind.sortingOrder = limitPanel.depth;
        }
        // Resets the grid to full scale and an 850 cell width, then lays it out; RefreshActityDraw
        // below may switch it to the narrower layout if the activity panel is visible.
        drawCardGrid.transform.localScale = Vector3.one;
        drawCardGrid.cellWidth = 850;
        drawCardGrid.Reposition();
        // Starts the panel effects with the named effect assets, one on each front panel.
        UIWidgetEffect.BeginEffect(this, "UI_OtsugeUranainandesu_1", normalPanelFront.gameObject);
        UIWidgetEffect.BeginEffect(this, "UI_OtsugeUranainandesu_2", rarePanelFront.gameObject);
        // OnUpdateItem runs before the first frame of UpdateGoldFree reads curCostNum, and
        // RefreshRebareView(null) sets the starting discount state; neither handler uses its
        // argument, so null is passed.
        RefreshActityDraw();
        OnUpdateItem(null);
        RefreshRebareView(null);
        UIWidgetEffect.BeginEffect(this, "UI_Divination_StarSky", uiPrefab, true);
        // Loads the two divine movie effects by name ahead of time.
        Singleton<LocalAssetMgr>.Instance.Load_UIEffect("movie_Divine_1");
        Singleton<LocalAssetMgr>.Instance.Load_UIEffect("movie_Divine_2");
        if (VersionMgr.Instance.jpOpenNoahSDK)
        {
            ShowNoah();
        }
    }

    protected override void OnPreClose()
	{
        base.OnPreClose();

        // Undoes every registration from OnPreOpen, plus the RefreshRebateTime per-frame callback
        // that RefreshRebareView adds while a rebate is active.
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((ushort)3, (ushort)32, OnGetDrawCardInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((ushort)3, (ushort)34, OnGetDrawCardResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((ushort)12, (ushort)17, RefreshRebareView);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((ushort)12, (ushort)144, RefreshRebareView);

        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);

        EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateGoldFree);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateCrystalFree);

        EventDelegate.Remove(Singleton<LotteryMgr>.Instance.RareTimeOverCall, Singleton<LotteryMgr>.Instance.Send_RequireDrawCardInfo);
        EventDelegate.Remove(Singleton<LotteryMgr>.Instance.NormalTimeOverCall, Singleton<LotteryMgr>.Instance.Send_RequireDrawCardInfo);
        EventDelegate.Remove(Singleton<LotteryMgr>.Instance.ElementTimeOverCall, Singleton<LotteryMgr>.Instance.Send_RequireDrawCardInfo);

        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshRebateTime);
    }

    /// <summary>
    /// Decides whether the activity panel is shown and which shortcut buttons it contains, then
    /// picks the grid layout to match.
    /// </summary>
    private void RefreshActityDraw()
    {
        if (limitPanel == null)
            return;
        // The panel is shown if any one shortcut would be visible; the five-star entry counts only
        // while its activity icon is not hidden and fiveStarInfo.isDrawed is 0.
        var isEnable =  Singleton<LotteryMgr>.Instance.divinationData.specialOpen
            || Singleton<LotteryMgr>.Instance.divinationData.elementOpen
            || ActivityMgr.Instance.GetIconShowType(ActivityType.TimeLimitDrawCard) != IconShowType.HIDE
            || ActivityMgr.Instance.GetIconShowType(ActivityType.TimeLimitDrawCardActivity_JP) != IconShowType.HIDE
            || ActivityMgr.Instance.GetIconShowType(ActivityType.TreasureDrawCard) != IconShowType.HIDE
            || ActivityMgr.Instance.GetIconShowType(ActivityType.StepUpDrawCardActivity) != IconShowType.HIDE
            || (ActivityMgr.Instance.GetIconShowType(ActivityType.FiveStarDrawCardActivity) != IconShowType.HIDE && ActivityMgr.Instance.fiveStarInfo.isDrawed == 0);

        golimitDivination.SetActive(isEnable);
        // Each button's visibility uses the same test as its term in isEnable, so an enabled panel
        // always has at least one visible button.
        turnToMagicCard.gameObject.SetActive(Singleton<LotteryMgr>.Instance.divinationData.specialOpen);
        turnToElementCard.gameObject.SetActive(Singleton<LotteryMgr>.Instance.divinationData.elementOpen);
        turnToLimitDiv.gameObject.SetActive(ActivityMgr.Instance.GetIconShowType(ActivityType.TimeLimitDrawCard) != IconShowType.HIDE);
        turnToLimitDiv_JP.gameObject.SetActive(ActivityMgr.Instance.GetIconShowType(ActivityType.TimeLimitDrawCardActivity_JP) != IconShowType.HIDE);
        turnTreasureDraw.gameObject.SetActive(ActivityMgr.Instance.GetIconShowType(ActivityType.TreasureDrawCard) != IconShowType.HIDE);
        turnStepDraw.gameObject.SetActive(ActivityMgr.Instance.GetIconShowType(ActivityType.StepUpDrawCardActivity) != IconShowType.HIDE);
        turnToFiveStar.gameObject.SetActive((ActivityMgr.Instance.GetIconShowType(ActivityType.FiveStarDrawCardActivity) != IconShowType.HIDE) &&
                                           (ActivityMgr.Instance.fiveStarInfo.isDrawed == 0));
        // Makes the UITable reposition itself so that hidden buttons leave no gaps.
        btnTable.repositionNow = true;
        if (isEnable)
        {
            // With the activity panel visible, the grid shrinks to 0.9 scale and a 710 cell width
            // to make room for it; without the panel it goes back to scale 1 and 850, and the
            // panel effect is stopped.
            drawCardGrid.transform.localScale = new Vector3(.9f, .9f, .9f);
            UIWidgetEffect.BeginEffect(this, "UI_OtsugeUranainandesu_3", limitPanel.gameObject);
            drawCardGrid.cellWidth = 710;
        }
        else
        {
            drawCardGrid.transform.localScale = Vector3.one;
            UIWidgetEffect.StopEffect(limitPanel.gameObject);
            drawCardGrid.cellWidth = 850;
        }
        drawCardGrid.Reposition();
    }

    /// <summary>
    /// Runs every frame to set the normal section's free-draw text and one-draw price from three
    /// cases: cooldown running, free draws used up, or free draws left.
    /// </summary>
    void UpdateGoldFree()
    {
        RefRandomCard goldInfo = Singleton<LotteryMgr>.Instance.normalRandom;
        // The remaining seconds are truncated to an int, so with 0.7 s left the value becomes 0
        // and the cooldown branch is skipped.
        int surplusTime = (int)Singleton<LotteryMgr>.Instance.divinationData.normalCompleteTime.Subtract(DateTime.Now).TotalSeconds;

        if (surplusTime > 0)
        {
            string leftTime = TimeUtil.SecondsToTime_Twe(surplusTime);
            showNormalFree.text = GameMessage.GetLang("$freetimeCD", leftTime);
            normalOneTimesPrice.text = goldInfo.OneCost.ToString();
            // A red price means the owned cost-item count (curCostNum) is below the single-draw
            // cost, and yellow means it covers the cost.
            normalOneTimesPrice.color = (curCostNum < goldInfo.OneCost) ? Color.red : Color.yellow;
        }
        else if (Singleton<LotteryMgr>.Instance.divinationData.alreadyGoldFree >= goldInfo.FreeTimes)
        {
            // When FreeTimes is 0 the section has no free draws at all, so the text is cleared
            // rather than showing the used-up message.
            showNormalFree.text = goldInfo.FreeTimes == 0 ? string.Empty : "$freetimeout";
            normalOneTimesPrice.text = goldInfo.OneCost.ToString();
            normalOneTimesPrice.color = (curCostNum < goldInfo.OneCost) ? Color.red : Color.yellow;
        }
        else
        {
            // For example, with FreeTimes 3 and alreadyGoldFree 1, free is 2 and the text is built
            // from "2/3"; the price then reads Free in yellow.
            int free = goldInfo.FreeTimes - Singleton<LotteryMgr>.Instance.divinationData.alreadyGoldFree;
            string freeCont = free.ToString() + @"/" + goldInfo.FreeTimes;
            showNormalFree.text = GameMessage.GetLang("$surplusfree", freeCont);
            normalOneTimesPrice.text = GameMessage.GetLang("Free");
            normalOneTimesPrice.color = Color.yellow;
        }
    }

    /// <summary>
    /// Runs every frame to set the rare section's free-draw text on both panels and to choose
    /// between the Free label and the paid prices.
    /// </summary>
    void UpdateCrystalFree()
    {
        RefRandomCard crystalInfo = Singleton<LotteryMgr>.Instance.rareRandom;
        core.YYBDCActivityInfo.data data = ActivityMgr.Instance.divinationRebate;
        // Discounted single-draw cost, truncated toward zero: for example, discount 75 and OneCost
        // 150 give 0.75 * 150 = 112.5, which becomes 112.
        int showOneTimeCost = (int)((data.discount / 100.0f) * crystalInfo.OneCost);

        TimeSpan t = Singleton<LotteryMgr>.Instance.divinationData.rareCompleteTime.Subtract(DateTime.Now);
        int surplusTime = (int)t.TotalSeconds;
        // The three branches follow the same order as in UpdateGoldFree, but the text goes to both
        // the front and the reverse labels.
        if (surplusTime > 0)
        {
            string leftSec = TimeUtil.SecondsToTime_Twe(surplusTime);
            string leftTime = GameMessage.GetLang("$freetimeCD", leftSec);
            showRareFreeTime.text = leftTime;
            showFreeTimes.text = leftTime;
        }
        else if (Singleton<LotteryMgr>.Instance.divinationData.alreadyCrystalFree >= crystalInfo.FreeTimes)
        {
            string s = crystalInfo.FreeTimes == 0 ? string.Empty : "$freetimeout";
            showRareFreeTime.text = s;
            showFreeTimes.text = s;
        }
        else
        {
            int free = crystalInfo.FreeTimes - Singleton<LotteryMgr>.Instance.divinationData.alreadyCrystalFree;
            string freeCont = free.ToString() + @"/" + crystalInfo.FreeTimes;
            string Lang = GameMessage.GetLang("$surplusfree", freeCont);
            showRareFreeTime.text = Lang;
            showFreeTimes.text = Lang;
        }
        // Matches the first two branches above: the draw is not free, so both the discounted and
        // the plain prices are shown, each in red if the player's crystals fall short, and the
        // rare tag is hidden.
        if (surplusTime > 0 || Singleton<LotteryMgr>.Instance.divinationData.alreadyCrystalFree >= crystalInfo.FreeTimes)
        {
            showOneTimePriceNow.text = oneTimePriceNow.text = showOneTimeCost.ToString();
            showOneTimePriceNow.color = oneTimePriceNow.color = (Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < showOneTimeCost) ? Color.red : Color.yellow;
            showRarePrice.text = rareOneTimesPrice.text = crystalInfo.OneCost.ToString();
            showRarePrice.color = rareOneTimesPrice.color = (Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < crystalInfo.OneCost) ? Color.red : Color.yellow;
            rareTag.SetActive(false);
        }
        else
        {
            // When a free draw is available, all four single-draw price labels read Free and the
            // rare tag is shown.
            showRarePrice.text = rareOneTimesPrice.text = oneTimePriceNow.text = showOneTimePriceNow.text = GameMessage.GetLang("Free");
			showRarePrice.color = rareOneTimesPrice.color = oneTimePriceNow.color = showOneTimePriceNow.color = Color.yellow;
            rareTag.SetActive(true);
        }
    }

    /// <summary>
    /// Added to onUpdate by RefreshRebareView, so while a rebate is shown it rewrites the rebate
    /// end label every frame.
    /// </summary>
    void RefreshRebateTime()
    {
        core.YYBDCActivityInfo.data data = ActivityMgr.Instance.divinationRebate;
        // The begin and end values are scaled by 1000 before conversion; only the end time affects
        // the label.
        DateTime beginTime = TimeUtil.FromUTC(data.beginTime * 1000L);
        DateTime endTime = TimeUtil.FromUTC(data.endTime * 1000L);
        TimeSpan ts = endTime - DateTime.Now;
        rebateTime.color = Color.yellow;
        // Within the last 6 hours the label turns red and counts down in hours, minutes and
        // seconds; since TotalHours is at most 6 here, ts.Hours holds the full hour count. After
        // the end it shows the ended message, and before that the begin–end range in yellow.
        if (ts.TotalHours <= 6 && ts.TotalHours >= 0)
        {
            rebateTime.color = Color.red;
            rebateTime.text = GameMessage.GetLang("WorldBossFightLeft", ts.Hours, ts.Minutes, ts.Seconds);
        }
        else if (ts.TotalHours < 0)
            rebateTime.text = GameMessage.GetLang("$Win_Act_End");
        else
            rebateTime.text = TimeUtil.GetActivityTime(data.beginTime, data.endTime, VersionMgr.Instance.europeandateformat);
    }

    #region Handle Net Msg

    /// <summary>
    /// A draw-info reply only needs the activity row rebuilt; that call does nothing when the
    /// activity panel was never created.
    /// </summary>
    void OnGetDrawCardInfo(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshActityDraw();
    }

    /// <summary>
    /// OnReturn runs first and then the activity window of the given type opens, so the switch goes
    /// through this window's own return handling.
    /// </summary>
    void TurnToActivityWnd(ActivityType _type)
    {
        OnReturn();
        DefaultOpen.OpenActivityWindow(_type);
    }

    /// <summary>
    /// True once the player's team level reaches the GeneralDefine threshold JpDivLevel, including
    /// when it is exactly equal.
    /// </summary>
    public static bool IsEnableJpTurnToLimitDiv()
    {
        if (Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel >= PluginSingleton<GeneralDefine>.Instance.JpDivLevel)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Maps LotteryMgr.elementType 1 to 4 onto the earth, water, fire and wind draw tables; any
    /// other value returns null.
    /// </summary>
    public RefRandomCard GetRandomElementCard()
    {
        RefRandomCard ret = null;
        switch (Singleton<LotteryMgr>.Instance.elementType)
        {
            case 1:
                ret = Singleton<LotteryMgr>.Instance.earthRandom;
                break;
            case 2:
                ret = Singleton<LotteryMgr>.Instance.waterRandom;
                break;
            case 3:
                ret = Singleton<LotteryMgr>.Instance.fireRandom;
                break;
            case 4:
                ret = Singleton<LotteryMgr>.Instance.windRandom;
                break;
            default:
                break;
        }
        return ret;
    }

    /// <summary>
    /// On a failed result nothing happens; on success the result window opens as the recorded
    /// window set and its effect is played.
    /// </summary>
    void OnGetDrawCardResult(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_DrawRandomCards.data f018_tagMCDrawCardResult = _msg.GetPacketData<c2g.S_DrawRandomCards.data>();
        GeneralErrorResult res = f018_tagMCDrawCardResult.res;
        
        if (res != GeneralErrorResult.GENERAL_SUCCESS)
            return;

        WindowManager.Instance.OpenAndRecordAllOpen<DivinationResultWindow>(new BaseWindow[]{ BaseWindowWrapper<DivinationResultWindow>.instance});
        BaseWindowWrapper<DivinationResultWindow>.instance.PlayEffect();
    }

    /// <summary>
    /// Shows the discount groups and hides the plain rare price labels while the rebate activity
    /// icon is not hidden, and does the reverse otherwise.
    /// </summary>
    void RefreshRebareView(CrystalNetClient.NetworkPacket _msg)
    {    
        bool isRebate = ActivityMgr.Instance.GetIconShowType(ActivityType.YYBDrawCard) != IconShowType.HIDE; showRebateGroup.SetActive(isRebate);
        rebateGroup.SetActive(isRebate);
        showRarePrice.SetActive(!isRebate); rareOneTimesPrice.SetActive(!isRebate); rareTenTimesPrice.SetActive(!isRebate);
        // When no rebate is active the method stops here, so the discount labels keep whatever
        // text they last had.
        if (!isRebate) return;
        core.YYBDCActivityInfo.data data = ActivityMgr.Instance.divinationRebate;
        RefRandomCard crystalInfo = Singleton<LotteryMgr>.Instance.rareRandom;
        showOneTimePriceBefore.text = crystalInfo.OneCost.ToString();
        oneTimePriceBefore.text = crystalInfo.OneCost.ToString();
        tenTimePriceBefore.text = crystalInfo.TenCost.ToString();
        // The multiplication comes before the integer division: discount 85 and TenCost 2999 give
        // 254915 / 100 = 2549. The discounted single-draw price is written each frame by
        // UpdateCrystalFree instead.
        tenTimePriceNow.text = (data.discount * crystalInfo.TenCost / 100).ToString();
        rebateTime.text = TimeUtil.GetActivityTime(data.beginTime, data.endTime, VersionMgr.Instance.europeandateformat);
        // Starts the per-frame end-time refresh; OnPreClose is where it is removed again.
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshRebateTime);
    }

    #endregion

    /// <summary>
    /// Refreshes counts, ten-draw prices and sprite-number labels for both sections; the arguments
    /// are ignored, so OnOpen can call it with null.
    /// </summary>
    void OnUpdateItem(params object[] _objs)
    {

        firstTip.SetActive(!Singleton<LotteryMgr>.Instance.divinationData.hasFistEnsureDrawed);
        RefRandomCard resInfo = Singleton<LotteryMgr>.Instance.normalRandom;
        RefUniformItem itemData = RefUniformItem.GetRef(resInfo.CostItemID);
        // Stores the owned count of the normal draw's cost item in curCostNum, which the ten-draw
        // colour here and UpdateGoldFree's one-draw colour both use.
        curCostNum = ItemMgr.GetItemCount(itemData.ItemType, itemData.ItemID);
        normalItemCount.text = curCostNum.ToString();
        ownNormalCount.text = curCostNum.ToString();
        showNormalPrice.text = "x" + resInfo.OneCost;
        normalTenTimesPrice.text = resInfo.TenCost.ToString();
        normalTenTimesPrice.color = (curCostNum < resInfo.TenCost) ? Color.red : Color.yellow;

        // Builds sprite text one digit at a time: for example, ExtraExpDust 120 becomes
        // "Divine1Divine2Divine0".
        string expDustConvertSprite = resInfo.ExtraExpDust.ToString();
        string expDustSprite = string.Empty;
        for (int i = 0; i < expDustConvertSprite.Length; i++)
        {
            expDustSprite += "Divine" + expDustConvertSprite[i];
        }
        normalExpDust.text = expDustSprite;


        RefRandomCard crystalInfo = Singleton<LotteryMgr>.Instance.rareRandom;
        rareTenTimesPrice.text = crystalInfo.TenCost.ToString();
        // The rare ten-draw price turns red when the player's crystals are below TenCost.
        rareTenTimesPrice.color = (Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < crystalInfo.TenCost) ? Color.red : Color.yellow;
        surplusTimes1.text = Singleton<LotteryMgr>.Instance.divinationData.rareSurplusTime.ToString();
        surplusTimes2.text = Singleton<LotteryMgr>.Instance.divinationData.rareSurplusTime.ToString();

        // For example, legendRate 3 shows the tips and produces "LegendXLegend3"; a rate of 1 or
        // lower hides the tips, but the text is still built.
        legendTips.SetActive(Singleton<LotteryMgr>.Instance.divinationData.legendRate > 1);
        string legendRateConvertSprite = Singleton<LotteryMgr>.Instance.divinationData.legendRate.ToString();
        string legendRateSprite = "LegendX";
        for (int i = 0; i < legendRateConvertSprite.Length; i++)
        {
            legendRateSprite += "Legend" + legendRateConvertSprite[i];
        }
        legendRate.text = legendRateSprite;

        // Reuses the same digit-to-sprite loop for the rare section's extra exp dust.
        expDustConvertSprite = crystalInfo.ExtraExpDust.ToString();
        expDustSprite = string.Empty;
        for (int i = 0; i < expDustConvertSprite.Length; i++)
        {
            expDustSprite += "Divine" + expDustConvertSprite[i];
        }
        rareExpDust.text = expDustSprite;
    }

    #region Shortcut API

    /// <summary>
    /// Plays the prefab's opening tween, then opens this window together with the player resource
    /// bar as the recorded set of open windows.
    /// </summary>
    public void OpenDivinationWindow()
    {
        this.uiPrefab.BeginTween(true, false);
        this.uiPrefab.ResetTween(false);
        WindowManager.Instance.OpenAndRecordAllOpen<DivinationWindow>(new BaseWindow[] { BaseWindowWrapper<DivinationWindow>.instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance });
    }
    #endregion

    #region 动态发生变化的UI
    /// <summary>
    /// Reads SDK config key "49" and updates the link button only when a value comes back; on null
    /// the button keeps its current state.
    /// </summary>
    public void ShowNoah()
    {
        string result = Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("49");

        if (result != null)
        {
            RefrehShowNoah(result);
        }
    }

    /// <summary>
    /// Only the exact string "1" shows the button; any other value hides it.
    /// </summary>
    public void RefrehShowNoah(string _offerFlag)
    {
        btnLinkNoah.gameObject.SetActive(_offerFlag.Equals("1"));
    }

    #endregion
}
