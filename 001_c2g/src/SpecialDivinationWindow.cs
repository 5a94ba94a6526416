/*
 * Drives the magic divination screen: up to four preview cards from divinationData.drawCards, a
 * lucky rate drawn as digit tokens, crystal prices for one and ten draws, and a countdown to
 * specialEndDate. The draw buttons are bound at init to LotteryMgr's magic draw methods. The
 * reward and rule buttons are wired only when VersionMgr.jpMagicDraw is set. OnPreOpen subscribes
 * to two server replies, item updates and a per-second tick, and OnPreClose removes them. OnOpen
 * fills prices and cards; OnClose restores the preview scale and clears the cards.
 */
using UnityEngine;
using System;
using c2g;
using CrystalNetClient;
using core.ProtoEnum;

public class SpecialDivinationWindow : BaseWindowWrapper<SpecialDivinationWindow>
{
    UIButton drawOnce;
    UIButton drawTen;
    UILabelEx oncePrice;        //每次抽奖价格
    UILabelEx tenPrice;
    UIButton btnReward;
    UIButton btnRule;

    /// <summary>
    /// Four card slots that match Table/CardView_1 to Table/CardView_4 in the prefab.
    /// </summary>
    ViewCardGroup[] luckCards = new ViewCardGroup[4];
    UILabelEx luckValue;
    public bool showTip;

    UILabelEx activityTime;

    static EventDelegate.Callback callback;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        //空间_位置_显示
        for (int i = 0; i < luckCards.Length; ++i)
        {
            // A slot's group is created only when the slot is empty, so a repeated init rebinds
            // the existing groups instead of replacing them.
            if (luckCards[i] == null)
                luckCards[i] = new ViewCardGroup();
            string path = string.Format("Table/CardView_{0}", i + 1);
            luckCards[i].InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
        }

        //事件
        drawOnce = uiPrefab.GetChildControl<UIButton>("Btn_DrawOnce");
        drawTen = uiPrefab.GetChildControl<UIButton>("Btn_DrawTen");
        // Unlike the reward and rule buttons, these two are bound whatever jpMagicDraw says.
        EventDelegate.Add(drawOnce.onClick, Singleton<LotteryMgr>.Instance.MagicDrawOnce);
        EventDelegate.Add(drawTen.onClick, Singleton<LotteryMgr>.Instance.MagicDrawTenTimes);

        oncePrice = uiPrefab.GetChildControl<UILabelEx>("Lbl_SpendOne");
        tenPrice = uiPrefab.GetChildControl<UILabelEx>("Lbl_SpendTen");

        // Without this flag, btnReward and btnRule stay null and their buttons get no handlers.
        if (PluginSingleton<VersionMgr>.Instance.jpMagicDraw)
        {
            btnReward = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
            btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");

            EventDelegate.Set(btnReward.onClick, ShowReward);
            EventDelegate.Set(btnRule.onClick, () => { BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.MagicDraw); });
        }

        luckValue = uiPrefab.GetChildControl<UILabelEx>("Lbl_LuckValue");

        activityTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Codes 3/32 and 3/34 must match the UnregisterHandler calls in OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 32, OnGetDrawCardInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 34, OnGetDrawCardResult);

        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);

        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.SpecialDivination);

        OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, UpdateBySecond);
    }
    protected override void OnOpen()
    {
        base.OnOpen();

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
        // Restores the 1f preview scale that RefreshDrawCrads lowered to 0.6f.
        ModelPreviewManager.Instance.SetPreviewModifier(1f);
        // Every slot is reset with null, including slots that RefreshDrawCrads did not fill.
        for (int i = 0; i < luckCards.Length; ++i)
            luckCards[i].SetCardGroupValue(null, this);
    }

    void RefreshDrawCrads()
    {
        ModelPreviewManager.Instance.SetPreviewModifier(0.6f);
        // Fills at most four cards: with 2 drawCards, only slots 0 and 1 are set and slots 2 and 3
        // are not touched here.
        int maxIndex = Mathf.Min(Singleton<LotteryMgr>.Instance.divinationData.drawCards.Count, luckCards.Length);
        for (int i = 0; i < maxIndex; ++i)
        {
            luckCards[i].SetCardGroupValue(Singleton<LotteryMgr>.Instance.divinationData.drawCards[i], this);
        }
    }

    void OnUpdateItem(object[] _objs)
    {
        RefRandomCard divine = Singleton<LotteryMgr>.Instance.magicRandom;
        
        // Each digit of specialRate becomes its own token, e.g. a rate of 57 gives Divine5Divine7.
        string rate = Singleton<LotteryMgr>.Instance.divinationData.specialRate.ToString();
        string luckValue = string.Empty;
        for (int i = 0; i < rate.Length; ++i)
        {
            luckValue += "Divine" + rate[i];
        }

        this.luckValue.text = luckValue;

        // Red marks a price above the player's crystal balance.
        oncePrice.text = divine.OneCost.ToString();
        oncePrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < divine.OneCost ? Color.red : Color.white;
        tenPrice.text = divine.TenCost.ToString();
        tenPrice.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < divine.TenCost ? Color.red : Color.white;
    }
    /// <summary>
    /// 获取查询回复
    /// </summary>
    /// <param name="_msg"></param>
    void OnGetDrawCardInfo(NetworkPacket _msg)
    {
        // When the special event is closed, shows the timeout text with OnReturn as the prompt's
        // callback.
        if (!Singleton<LotteryMgr>.Instance.divinationData.specialOpen)
        {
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
            // Only success opens the result window; other results are ignored here.
            case GeneralErrorResult.GENERAL_SUCCESS:
                WindowManager.Instance.OpenAndRecordAllOpen<DivinationResultWindow>(BaseWindowWrapper<DivinationResultWindow>.instance);
                BaseWindowWrapper<DivinationResultWindow>.instance.PlayEffect();
                break;
        }
    }

    /// <summary>
    /// 获取奖池
    /// </summary>
    void ShowReward()
    {
        // Only sends the request through LotteryMgr; this window registers no handler for its
        // reply.
        Singleton<LotteryMgr>.Instance.Send_RequireSpeicalRewardInfo();
    }

    /// <summary>
    /// 每秒调用刷新是否在活动时间内
    /// </summary>
    /// <param name="args"></param>
    private void UpdateBySecond(object[] args)
    {
        // Runs on each second tick to redraw the time left until specialEndDate.
        activityTime.text = TimeUtil.GetActivityTime(Singleton<LotteryMgr>.Instance.divinationData.specialEndDate);
    }
}
