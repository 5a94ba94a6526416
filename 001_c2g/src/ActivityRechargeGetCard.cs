/*
 * Shows one accumulated-recharge card reward stage. Refresh pulls the activity and stage info from
 * ActivityMgr, fills in the dates, the progress and up to three selectable reward cards, and shows
 * exactly one of the recharge button, the claim button or the claimed sprite, depending on the
 * stage status. Packets in group 12 drive updates: 0x40, 0x42 and a successful 0x41 rerun the
 * whole Refresh, while 0x43 only redraws the progress from the cached info. To claim, the player
 * first picks a card, which a slot's click handler stores in selected. OnGetReward then confirms
 * it in a tip window before ActivityMgr sends the fetch request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using c2g;
using core;
using CrystalNetClient;

/// <summary>
/// 重置挑战 - 累计充值抽卡
/// </summary>
public class ActivityRechargeGetCard : ActivitySubWindow
{
    /// <summary>
    /// Sets the size of every slot array, so RefreshRwardList shows at most this many cards and
    /// ignores the rest of the reward list.
    /// </summary>
    private const int Max_Item_Count = 3;

    // 活动时间
    private UILabelEx time;
    // 领取进度条件
    private UILabelEx lblCondition;
    // 当期累计充值
    private UILabelEx lblAccumRecharge;
    // 当期累计充值slider
    private UISliderEx sldProgress;
    // 领取Tip
    private UILabelEx lblTip;
    // 领取按钮
    private UIButtonEx btnGetReward;
    // 充值按钮
    private UIButtonEx btnRecharge;
    // 已领取
    private UISprite sptGetDone;
    // 选中物品容器
    private UITeamCardGroup[] itemGroupList = new UITeamCardGroup[Max_Item_Count];
    private UIButtonEx[] itemBtnList = new UIButtonEx[Max_Item_Count];
    private UIToggle[] itemToggleList = new UIToggle[Max_Item_Count];
    // 预览物品容器
    private ViewCardGroup[] viewCardGroupList = new ViewCardGroup[Max_Item_Count];

    /// <summary>
    /// Holds the reward last clicked while the stage was claimable. OnGetReward sends nothing while
    /// it is null, and Refresh never resets it.
    /// </summary>
    private RewardStruct selected;
    /// <summary>
    /// Both are cached by Refresh and stay null until it first runs, which the 0x43 handler checks
    /// for.
    /// </summary>
    private core.ARActivityInfo.data actInfo;
    private StageRewardInfo rwdInfo;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        lblCondition = uiPrefab.GetChildControl<UILabelEx>("Lbl_Condition");
        lblAccumRecharge = uiPrefab.GetChildControl<UILabelEx>("Slider_Need/Lbl_Need");
        sldProgress = uiPrefab.GetChildControl<UISliderEx>("Slider_Need");
        lblTip = uiPrefab.GetChildControl<UILabelEx>("Lbl_Tip");
        btnGetReward = uiPrefab.GetChildControl<UIButtonEx>("Btn_GetReward");
        btnGetReward.gameObject.SetActive(false);
        EventDelegate.Set(btnGetReward.onClick, OnGetReward);
        btnRecharge = uiPrefab.GetChildControl<UIButtonEx>("Btn_Recharge");
        btnRecharge.gameObject.SetActive(false);
        EventDelegate.Set(btnRecharge.onClick, OnRecharge);
        sptGetDone = uiPrefab.GetChildControl<UISprite>("Btn_GetDone");
        sptGetDone.gameObject.SetActive(false);

        for (int i = 0; i < Max_Item_Count; i++)
        {
            // Prefab children are numbered from 1, so slot 0 reads Tge_Reward1 and Prefab_Reward1.
            string path = string.Format("Reward/Container_Select/Tge_Reward{0}", i + 1);
            UITeamCardGroup group = new UITeamCardGroup();
            group.InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
            itemGroupList[i] = group;
            // The click button and toggle sit on the group's parent object, the same object that
            // Clear hides and RefreshRwardList shows again.
            itemBtnList[i] = group.parent.GetComponent<UIButtonEx>();
            itemToggleList[i] = group.parent.GetComponent<UIToggle>();
            itemToggleList[i].value = false;

            path = string.Format("Reward/Prefab_Reward{0}", i + 1);
            ViewCardGroup vgroup = new ViewCardGroup();
            vgroup.InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
            viewCardGroupList[i] = vgroup;
        }
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // 注册消息
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x40, S0c40_AccumRechargeCardPanel);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x41, S0c41_FetchAccumRechargeCardAward);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x42, S0c42_UpdateAccumRechargeCardAward);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x43, S0c43_UpdateAccumRechargeCardNum);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        //销毁消息
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x40, S0c40_AccumRechargeCardPanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x41, S0c41_FetchAccumRechargeCardAward);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x42, S0c42_UpdateAccumRechargeCardAward);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x43, S0c43_UpdateAccumRechargeCardNum);
    }

    protected override void Refresh()
    {
        base.Refresh();
        actInfo = PluginSingleton<ActivityMgr>.Instance.arGetCardInfo;
        rwdInfo = PluginSingleton<ActivityMgr>.Instance.arGetCardRwdInfo;

        // Times arrive in seconds and are scaled to milliseconds. The long cast keeps the product
        // in range, since an int overflows past about 2,147,483 seconds times 1000.
        DateTime bTime = TimeUtil.FromUTC((long)actInfo.beginTime * 1000);
        DateTime eTime = TimeUtil.FromUTC((long)actInfo.endTime * 1000);
        // The European format passes month names with no hours, while the other passes month, day
        // and hour for both ends.
        if (PluginSingleton<VersionMgr>.Instance.europeandateformat)
        {
            time.text = GameMessage.GetLang("$Win_Act_Time", (EURMonth)bTime.Month, bTime.Day, (EURMonth)eTime.Month, eTime.Day);
        }
        else
        {
            time.text = GameMessage.GetLang("$Win_Act_Time", bTime.Month, bTime.Day, bTime.Hour, eTime.Month, eTime.Day, eTime.Hour);
        }
        lblCondition.text = rwdInfo.stage.ToString();
        RefreshProgress(actInfo.recharge, rwdInfo.stage);
        // Each status shows exactly one widget: Cannot shows recharge, Can shows claim, and
        // Fetched shows the done sprite.
        btnRecharge.gameObject.SetActive(rwdInfo.status == FetchStatus.Cannot);
        btnGetReward.gameObject.SetActive(rwdInfo.status == FetchStatus.Can);
        sptGetDone.gameObject.SetActive(rwdInfo.status == FetchStatus.Fetched);

        // While claimable, the tip label takes the slider's place.
        sldProgress.gameObject.SetActive(!(rwdInfo.status == FetchStatus.Can));
        lblTip.gameObject.SetActive(rwdInfo.status == FetchStatus.Can);
        RefreshRwardList(rwdInfo.rwdItemList);

        if (rwdInfo.status == FetchStatus.Can)
        {
            UIWidgetEffect.BeginEffect(this, "UI_Universalbutton_2", btnGetReward.gameObject, true);
        }
        else
        {
            UIWidgetEffect.StopEffect(btnGetReward.gameObject);
        }
    }

    // 刷新累计充值进度条
    private void RefreshProgress(int _cur, int _total)
    {
        // The stage threshold is the denominator: 300 recharged of a 600 stage shows "300/600"
        // with the slider at 0.5. The float cast avoids integer division, which would give 0 until
        // the target is met.
        lblAccumRecharge.text = string.Format("{0}/{1}", _cur, _total);
        sldProgress.value = (float)_cur / _total;
    }

    // 刷新奖励卡牌显示
    private void RefreshRwardList(List<RewardStruct> _rsList)
    {
        // Clear hides every slot first, so slots past the list's end stay hidden.
        Clear();
        // A five-entry list shows the first three rewards, and a two-entry list leaves slot 2
        // hidden.
        int count = Mathf.Min(itemGroupList.Length, _rsList.Count);
        for (int i = 0; i < count; i++)
        {
            RewardStruct rs = _rsList[i];
            // Non-card rewards and card IDs missing from RefCard leave their slot hidden, and
            // later cards do not shift into that slot.
            if (rs.ItemType != PrizeType.Card)
            {
                continue;
            }
            RefCard data = RefCard.GetCardData(rs.ItemID);
            if (data == null)
            {
                continue;
            }
            // The preview card is level 1. It takes the first StarLevel entry only when the data
            // lists at least two entries, and otherwise keeps CardInfo's default.
            CardInfo card = new CardInfo();
            card.level = 1;
            if (data.StarLevel.Count >= 2)
            {
                card.starLevel = data.StarLevel[0];
            }
            card.cardData = data;

            itemGroupList[i].parent.SetActive(true);
            itemGroupList[i].SetCardGroupValue(card);
            ViewCardGroup viewGroup = viewCardGroupList[i];
            viewGroup.SetCardGroupValue(card, this);
            viewGroup.preview.ClickAvatar(true);
            itemToggleList[i].enabled = rwdInfo.status == FetchStatus.Can;
            // Because the list is cleared first, a Fetched stage leaves the slot with no click
            // handler, since no new one is set below.
            itemBtnList[i].onClick.Clear();
            if (rwdInfo.status != FetchStatus.Fetched)
            {
                // rs and index are new for each iteration, so each closure keeps its own slot's
                // reward. The handler rereads rwdInfo at click time and shows a tip instead of
                // selecting when the stage is not claimable.
                int index = i;
                EventDelegate.Set(itemBtnList[index].onClick,
                    delegate
                {
                    if (rwdInfo.status == FetchStatus.Can)
                    {
                        selected = rs;
                    }
                    else
                    {
                        GameMessage.ShowMessage("$Win_ActDivine_Tip");
                    }
                }
                    );
            }
        }
    }

    private void Clear()
    {
        foreach (ViewCardGroup group in viewCardGroupList)
        {
            group.SetCardGroupValue(null, null);
        }
        foreach (UITeamCardGroup group in itemGroupList)
        {
            group.parent.SetActive(false);
        }
    }

    public void OnGetReward()
    {
        if (rwdInfo == null || rwdInfo.status != FetchStatus.Can)
        {
            return;
        }
        if (selected == null)
        {
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white,
                GameMessage.GetLang("SelectCardFirst"));
            return;
        }
        if(selected.ItemType != PrizeType.Card)
        {
            Debug.LogError("奖励配置错误,不是卡牌");
            return;
        }
        RefCard cardData = RefCard.GetCardData(selected.ItemID);
        if (cardData == null)
        {
            return;
        }
        string content = string.Format(GameMessage.GetLang("SelectCard_Tip"), cardData.GetName());
        if (PluginSingleton<VersionMgr>.Instance.openMaxStarAight)
        {
            selected.quality += 1;
        }
        BaseWindowWrapper<SelectedItemTipWindow>.instance.SetItemReward(selected);
        // The first delegate is empty. The second sends the stage's reward ID and the picked
        // reward's UniformID, and the 0x41 reply refreshes the window only when it reports
        // success.
        BaseWindowWrapper<SelectedItemTipWindow>.instance.OpenAndShowTooltip(content,
            delegate
        {
        }
            ,
           delegate
        {
            PluginSingleton<ActivityMgr>.Instance.Send_C0c41_FetchAccumRechargeCardAward(rwdInfo.rewardID, selected.UniformID);
        }
            );
    }

    public void OnRecharge()
    {
        DefaultOpen.OpenRechargeWindow();
    }

    private void S0c40_AccumRechargeCardPanel(NetworkPacket _msg)
    {
        Refresh();
    }

    private void S0c41_FetchAccumRechargeCardAward(NetworkPacket _msg)
    {
        c2g.S_FetchAccumRechargeCardAward.data _data = _msg.GetPacketData<c2g.S_FetchAccumRechargeCardAward.data>();
        if (_data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            Refresh();
        }
    }

    private void S0c42_UpdateAccumRechargeCardAward(NetworkPacket _msg)
    {
        Refresh();
    }

    private void S0c43_UpdateAccumRechargeCardNum(NetworkPacket _msg)
    {
        // Before any Refresh the packet is ignored. Afterwards only the label and slider are
        // redrawn from the cached info, and the buttons are left as they are.
        if (actInfo == null || rwdInfo == null)
        {
            return;
        }
        RefreshProgress(actInfo.recharge, rwdInfo.stage);
    }
}
