/*
 * Drives the element divination screen: two draw buttons with their crystal prices, an element
 * background texture with an effect, and a countdown to the event's end. OnPreOpen subscribes to
 * two server replies, item updates and a per-second tick, and OnPreClose removes them all. OnOpen
 * fills the prices and binds the buttons for the element in LotteryMgr.elementType. A successful
 * draw reply opens the result window. An info reply that finds the event closed shows a timeout
 * prompt.
 */
using UnityEngine;
using System;
using c2g;
using CrystalNetClient;
using core.ProtoEnum;

/// <summary>
/// 元素占卜窗口
/// </summary>
public class SpecialDivinationElementWindow : BaseWindowWrapper<SpecialDivinationElementWindow>
{
    UIButton drawOnce;
    UIButton drawTen;
    UILabelEx oncePrice;
    UILabelEx tenPrice;

    UITexture elementTexture;

    UILabelEx activityTime;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        drawOnce = uiPrefab.GetChildControl<UIButton>("Btn_DrawOnce");
        drawTen = uiPrefab.GetChildControl<UIButton>("Btn_DrawTen");

        oncePrice = uiPrefab.GetChildControl<UILabelEx>("Lbl_SpendOne");
        tenPrice = uiPrefab.GetChildControl<UILabelEx>("Lbl_SpendTen");

        elementTexture = uiPrefab.GetChildControl<UITexture>("Texture_Element");

        activityTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Codes 3/32 and 3/34 must match the UnregisterHandler calls in OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 32, OnGetDrawCardInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 34, OnGetDrawCardResult);

        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, UpdateBySecond);

        // Switches the shared resource bar to its element divination layout.
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.ElementDivination);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Passes null because OnUpdateItem ignores its argument; this fills the prices on open,
        // before any item message arrives.
        OnUpdateItem(null);
        RefreshDrawCrads();
    }

    protected override void OnPreClose()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 32, OnGetDrawCardInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 34, OnGetDrawCardResult);

        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, UpdateBySecond);

        base.OnPreClose();
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Clearing the material and stopping the effect lets RefreshDrawCrads set both afresh for
        // whichever element is chosen at the next open.
        elementTexture.material = null;
        UIWidgetEffect.StopEffect(elementTexture.gameObject);
    }

    void RefreshDrawCrads()
    {
        // Builds the config key from the element type, e.g. type 3 reads key ElementBG03, then
        // loads that value plus .mat; if no asset loads, the texture keeps its current material.
        Material ma = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(RefGeneral.GetStringValue("ElementBG0" + Singleton<LotteryMgr>.Instance.elementType, string.Empty) + ".mat");
        if (null != ma)
        {
            elementTexture.material = ma;
        }

        // Types 1 to 4 each rebind both buttons with EventDelegate.Set, which replaces earlier
        // handlers, and start that element's effect; any other value leaves the buttons and effect
        // unchanged.
        switch(Singleton<LotteryMgr>.Instance.elementType)
        {
            case 1:
                EventDelegate.Set(drawOnce.onClick, Singleton<LotteryMgr>.Instance.EarthDrawOnce);
                EventDelegate.Set(drawTen.onClick, Singleton<LotteryMgr>.Instance.EarthDrawTenTimes);

                UIWidgetEffect.BeginEffect(this, "UI_Elementearth", elementTexture.gameObject);
                break;
            case 2:
                EventDelegate.Set(drawOnce.onClick, Singleton<LotteryMgr>.Instance.WaterDrawOnce);
                EventDelegate.Set(drawTen.onClick, Singleton<LotteryMgr>.Instance.WaterDrawTenTimes);

                UIWidgetEffect.BeginEffect(this, "UI_Elementwater", elementTexture.gameObject);
                break;
            case 3:
                EventDelegate.Set(drawOnce.onClick, Singleton<LotteryMgr>.Instance.FireDrawOnce);
                EventDelegate.Set(drawTen.onClick, Singleton<LotteryMgr>.Instance.FireDrawTenTimes);

                UIWidgetEffect.BeginEffect(this, "UI_Elementfire", elementTexture.gameObject);
                break;
            case 4:
                EventDelegate.Set(drawOnce.onClick, Singleton<LotteryMgr>.Instance.WindDrawOnce);
                EventDelegate.Set(drawTen.onClick, Singleton<LotteryMgr>.Instance.WindDrawTenTimes);

                UIWidgetEffect.BeginEffect(this, "UI_Elementwind", elementTexture.gameObject);
                break;
        }
    }

    void OnUpdateItem(object[] _objs)
    {
        // When the element event is not open, nothing is updated and the labels keep their last
        // text.
        if (Singleton<LotteryMgr>.Instance.divinationData.elementOpen)
        {
            RefRandomCard divine = BaseWindowWrapper<DivinationWindow>.instance.GetRandomElementCard();
            if (null == divine) return;

            // Seconds left until elementCompleteTime; a positive value takes the else branch,
            // which shows the paid price instead of free-draw text.
            int seconds = (int)(Singleton<LotteryMgr>.Instance.divinationData.elementCompleteTime.Subtract(DateTime.Now).TotalSeconds);
            if (seconds <= 0)
            {
                // Free draws are used up: the label shows the free-time-out key, or empty text
                // when the card has no free draws at all.
                if (Singleton<LotteryMgr>.Instance.divinationData.alreadyElementFree >= divine.FreeTimes)
                {
                    oncePrice.text = divine.FreeTimes == 0 ? string.Empty : "$freetimeout";
                }
                else
                {
                    // Example: FreeTimes 3 with 1 already used gives 2, shown as 2/3 through the
                    // surplusfree language text.
                    int temp = divine.FreeTimes - Singleton<LotteryMgr>.Instance.divinationData.alreadyElementFree;
                    string zero = temp + "/" + divine.FreeTimes;

                    oncePrice.text = GameMessage.GetLang("$surplusfree", zero);
                    oncePrice.color = Color.white;
                }

                // A card with no free draws always ends with its crystal price here, overwriting
                // the empty text set above.
                if (divine.FreeTimes == 0)
                {
                    oncePrice.text = divine.OneCost.ToString();
                    // Red marks a price above the player's crystal balance.
                    oncePrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < divine.OneCost ? Color.red : Color.white;
                }
            }
            else
            {
                oncePrice.text = divine.OneCost.ToString();
                oncePrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < divine.OneCost ? Color.red : Color.white;
            }
            // The ten-draw price is shown whatever the free-draw state is.
            tenPrice.text = divine.TenCost.ToString();
            tenPrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < divine.TenCost ? Color.red : Color.white;
        }
    }

    /// <summary>
    /// 获取查询回复
    /// </summary>
    /// <param name="_msg"></param>
    void OnGetDrawCardInfo(NetworkPacket _msg)
    {
        if (!Singleton<LotteryMgr>.Instance.divinationData.elementOpen)
        {
            // Shows the timeout text and passes OnReturn as the prompt's callback.
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("ActivityTimeOut"), OnReturn, null, false);
        }
    }

    /// <summary>
    /// 获取三种卡片的回复
    /// </summary>
    /// <param name="_msg"></param>
    void OnGetDrawCardResult(NetworkPacket _msg)
    {
        c2g.S_DrawRandomCards.data _lottery = _msg.GetPacketData<c2g.S_DrawRandomCards.data>();
        GeneralErrorResult result = _lottery.res;
        switch (result)
        {
            // Only success is handled; any other result leaves this window as it is.
            case GeneralErrorResult.GENERAL_SUCCESS:
                WindowManager.Instance.OpenAndRecordAllOpen<DivinationResultWindow>(BaseWindowWrapper<DivinationResultWindow>.instance);
                BaseWindowWrapper<DivinationResultWindow>.instance.PlayEffect();
                break;
        }
    }
    /// <summary>
    /// 每秒调用刷新是否在活动时间内
    /// </summary>
    /// <param name="args"></param>
    private void UpdateBySecond(object[] args)
    {
        // Runs on every second tick to redraw the remaining time until elementEndDate.
        activityTime.text = TimeUtil.GetActivityTime(Singleton<LotteryMgr>.Instance.divinationData.elementEndDate);
    }
}
