/*
 * Drives the championship sign-up panel: it looks up its controls once, subscribes to server
 * replies and window messages while open, and redraws from the state held by ChampionshipMgr.
 * Server replies and app resume all lead into Refresh, which may first request a pending reward
 * fetch and otherwise redraws time, rewards, cost, sign-up state and the effect. The subscriptions
 * made in OnPreOpen are mirrored in OnPreClose, so no callback outlives the open window.
 */
using UnityEngine;
using System.Collections.Generic;
using core;

public class ChampionshipWindow : BaseWindowWrapper<ChampionshipWindow>
{
    #region Field
    private UIButtonEx btbSign;
    private UILabelEx lblTime;
    private UILabelEx lblSignCost;
    private UILabelEx lblCountTime;
    private UILabelEx lblSuccess;
    private GameObject effectPlace;
    /// <summary>
    /// One group per reward container, Container_Rank1 to Container_Rank3; index i shows the
    /// rewards GetRoundRewards returns for round i + 1.
    /// </summary>
    private RewardGroup[] rewardGroups = new RewardGroup[3];

    #endregion
    #region Override
    /// <summary>
    /// Child controls are resolved by path, so the path strings here must match the prefab
    /// hierarchy.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        UIButtonEx closeBtn = uiPrefab.GetChildControl<UIButtonEx>("Btn_Close");
        EventDelegate.Set(closeBtn.onClick, Close);

        UIButtonEx rule = uiPrefab.GetChildControl<UIButtonEx>("Btn_Rule");
        EventDelegate.Set(rule.onClick, () => { RuleWindow.instance.OpenWindow(RuleType.Championship); });

        lblTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        lblSignCost = uiPrefab.GetChildControl<UILabelEx>("Btn_Signup/Lbl_Cost");
        lblCountTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_CountTime");
        lblCountTime.gameObject.SetActive(true);

        lblSuccess = uiPrefab.GetChildControl<UILabelEx>("Lbl_Successful");
        btbSign = uiPrefab.GetChildControl<UIButtonEx>("Btn_Signup");
        EventDelegate.Set(btbSign.onClick, OnSignup);

        for (int i = 0; i < rewardGroups.Length; i++)
        {
            RewardGroup rewardGroup = new RewardGroup();
            string obj = string.Format("Container_Rank{0}", i + 1);
            Transform tran = uiPrefab.GetChildControl<Transform>(obj);
            rewardGroup.InitGroup(tran.gameObject);
            rewardGroups[i] = rewardGroup;
        }

        effectPlace = uiPrefab.GetChildControl<Transform>("Effect").gameObject;
    }
    /// <summary>
    /// These subscriptions are how server replies and window messages reach this window; each one
    /// has a matching removal in OnPreClose, and the two lists must be changed together.
    /// </summary>
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 2, S1502_UpdateJinBiaoSaiActivity, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 5, S1505_JinBiaoSaiApplyJoin, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 6, S1506_JinBiaoSaiEnterRoom, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 20, S1514_JinBiaoSaiFetchReward, false);
        WinMsg.RegisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
        WinMsg.RegisterMsg(WinMsgType.ReachLevel, OnReachLevel);
        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        // RefreshTime and RefreshSignedTip also run through the labels' UpdateCallBack delegates,
        // so countdown text is recomputed whenever those labels fire their update, not only on
        // Refresh.
        EventDelegate.Add(lblTime.UpdateCallBack, RefreshTime);
        EventDelegate.Add(lblCountTime.UpdateCallBack, RefreshSignedTip);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }
    protected override void OnOpen()
    {
        base.OnOpen();
        Refresh();
        
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 2, S1502_UpdateJinBiaoSaiActivity);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 5, S1505_JinBiaoSaiApplyJoin);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 6, S1506_JinBiaoSaiEnterRoom);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 20, S1514_JinBiaoSaiFetchReward);
        WinMsg.UnregisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
        WinMsg.UnregisterMsg(WinMsgType.ReachLevel, OnReachLevel);
        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        EventDelegate.Remove(lblTime.UpdateCallBack, RefreshTime);
        EventDelegate.Remove(lblCountTime.UpdateCallBack, RefreshSignedTip);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }
    protected override void OnClose()
    {
        base.OnClose();
    }
    #endregion

    #region UI function
    /// <summary>
    /// When a reward is waiting, only the fetch request is sent and drawing is skipped; the fetch
    /// reply arrives in S1514_JinBiaoSaiFetchReward, which calls Refresh again to draw the panel.
    /// </summary>
    private void Refresh()
    {
        if (Singleton<ChampionshipMgr>.Instance.IsExistReward())
        {
            Singleton<ChampionshipMgr>.Instance.Send_C1514_JinBiaoSaiFetchReward();
            return;            
        }

        RefreshTime();
        RefreshRewards();
        RefreshSignupCost();

        bool isStart = Singleton<ChampionshipMgr>.Instance.IsChampionshipStart();
        bool bSigned = Singleton<ChampionshipMgr>.Instance.playerInfo.applyStatus;
        // Sign-up is clickable only while the event runs and the player has not applied yet, e.g.
        // started and unsigned gives true, while started and signed gives false.
        btbSign.isEnabled = isStart && !bSigned;
        
        RefreshSignedTip();

        if (bSigned)
        {
            UIEffect effect = UIWidgetEffect.BeginEffect(this, "UI_Slime", effectPlace, true);
            effect.ScaleEffect(0.35f);
        }
        else
        {
            UIWidgetEffect.StopEffect(effectPlace);
        }

        // Collected reward ids are shown once through the chest window and then cleared, so a
        // later Refresh does not show them again.
        if (Singleton<ChampionshipMgr>.Instance.rewardIds.Count > 0)
        {
            BaseWindowWrapper<OpenChestsWindow>.instance.GetChests(RefReward.GetRewardList(Singleton<ChampionshipMgr>.Instance.rewardIds), null);
            Singleton<ChampionshipMgr>.Instance.rewardIds.Clear();
        }
    }
    private void RefreshSignupCost()
    {
        lblSignCost.text = Singleton<ChampionshipMgr>.Instance.CalcSignupCost().ToString();
        RefreshCostColor();
    }
    /// <summary>
    /// Reads the cost back from the label text; if parsing fails, TryParse leaves coin at 0. The
    /// cost turns red when the player's gold does not cover it.
    /// </summary>
    private void RefreshCostColor()
    {
        int coin = 0;
        int.TryParse(lblSignCost.text, out coin);
        bool success = ItemMgr.CheckItemCount(PrizeType.Gold, coin, 0, false, 0);
        lblSignCost.color = success ? Color.white : Color.red;
    }
    private void RefreshRewards()
    {
        List<Championship.RewardItem> rewards = Singleton<ChampionshipMgr>.Instance.activtyInfo.rewards;
        
        for (int i = 0; i < rewardGroups.Length; i++)
        {
            List<RewardStruct> goodsList = Singleton<ChampionshipMgr>.Instance.GetRoundRewards(i + 1, rewards);
            rewardGroups[i].SetGroupValue(goodsList);
        }
    }
    /// <summary>
    /// Seconds until the reward refresh are refreshTime minus server time, e.g. a refresh 90
    /// seconds ahead gives text built from 90 seconds, while zero or a past time gives an empty
    /// label. The label is visible only while the activity is started.
    /// </summary>
    private void RefreshTime()
    {
        Championship.ActivityInfo info = Singleton<ChampionshipMgr>.Instance.activtyInfo;
        System.DateTime refreshTime = info.refreshTime;
        double refresh = (refreshTime.Subtract(info.ServerTime)).TotalSeconds;
        lblTime.text = refresh > 0 ? GameMessage.GetLang("ChampionshipRewardRefrsh", TimeUtil.SecondsToTime_Twe(refresh)) : string.Empty;
        lblTime.gameObject.SetActive(info.IsStart());
    }
    /// <summary>
    /// Signed players see only the success label; for unsigned players the countdown shows time to
    /// the end while running, time to the start before it, and is hidden once ended. If none of the
    /// three states holds, the label keeps its previous text.
    /// </summary>
    private void RefreshSignedTip()
    {
        Championship.ActivityInfo info = Singleton<ChampionshipMgr>.Instance.activtyInfo;
        bool bSigned = Singleton<ChampionshipMgr>.Instance.playerInfo.applyStatus;
        lblCountTime.gameObject.SetActive(!bSigned);
        lblSuccess.gameObject.SetActive(bSigned);
        btbSign.gameObject.SetActive(!bSigned);
        if (bSigned)
            return;

        if (info.IsStart())
        {
            lblCountTime.gameObject.SetActive(true);
            lblCountTime.text = GameMessage.GetLang("ChampionEndCountDown", TimeUtil.SecondsToTime_Twe(info.EndRemain));
        }
        else if (info.NotStartYet())
        {
            int beginTeemainSecond = info.BeginRemain;
            string time = string.Empty;
            // Start countdowns of 86400 seconds or more use SecondsToTime_One, shorter ones
            // SecondsToTime_Twe.
            if (beginTeemainSecond >= 86400) //超过一天
            {
                time = TimeUtil.SecondsToTime_One(beginTeemainSecond);
            }
            else
            {
                time = TimeUtil.SecondsToTime_Twe(beginTeemainSecond);
            }
            lblCountTime.gameObject.SetActive(true);
            lblCountTime.text =  GameMessage.GetLang("ChampionOpenCountDown",time);
        }
        else if (info.IsEnd())
        {
            lblCountTime.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Checks run in order: level, activity end, then gold. An ended activity shows a message,
    /// tells the entry to update and closes the window instead of sending a request.
    /// </summary>
    private void OnSignup()
    {
        if (!Singleton<PlayerInforMgr>.Instance.ChcekConsumeLevel(Singleton<ChampionshipMgr>.Instance.openLevel, true))
        {
            return;
        }

        if (Singleton<ChampionshipMgr>.Instance.activtyInfo.IsEnd())
        {
            GameMessage.ShowMessage("ChampionshipIsEnd");
            WinMsg.SendMsg(WinMsgType.UpdateChampionshipEntry);
            Close();
            return;
        }

        int coinCost = Singleton<ChampionshipMgr>.Instance.CalcSignupCost();
        if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, coinCost, true))
        {
            Singleton<ChampionshipMgr>.Instance.Send_C1505_JinBiaoSaiApplyJoin();
            // Disabling the button stops a second request before the reply arrives; a successful
            // reply calls Refresh, which sets isEnabled again.
            btbSign.isEnabled = false;
        }
            
    }

    #endregion
    #region Net
    private void S1502_UpdateJinBiaoSaiActivity(CrystalNetClient.NetworkPacket _msg)
    {
        Refresh();
    }
    private void S1505_JinBiaoSaiApplyJoin(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_JinBiaoSaiApplyJoin.data res = _msg.GetPacketData<c2g.S_JinBiaoSaiApplyJoin.data>();

        core.ProtoEnum.GeneralErrorResult result = res.result;
        // A failed apply result leaves the panel as it is; only success redraws it.
        if (result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            return;
        }

        Refresh();
    }
    private void S1506_JinBiaoSaiEnterRoom(CrystalNetClient.NetworkPacket _msg)
    {
        // Entering the room swaps this window for the ready window.
        ChampionshipReadyWindow.instance.OpenWindow();
        ChampionshipWindow.Close();
    }
    private void S1514_JinBiaoSaiFetchReward(CrystalNetClient.NetworkPacket _msg)
    {
        Refresh();
    }
    #endregion

    #region Msg delegate
    /// <summary>
    /// On resume the client asks for both activity and player state; the activity reply reaches
    /// S1502_UpdateJinBiaoSaiActivity, which redraws the panel.
    /// </summary>
    private void OnApplicationPauseFalse(params object[] _objs)
    {
        Singleton<ChampionshipMgr>.Instance.Send_C1502_UpdateJinBiaoSaiActivity();
        Singleton<ChampionshipMgr>.Instance.Send_C1503_UpdateJinBiaoSaiPlayer();
    }
    private void OnReachLevel(params object[] _objs)
    {
        RefreshSignupCost();
    }
    private void OnUpdateItem(params object[] _objs)
    {
        // The first argument is expected to be a boxed int item type; only gold changes can alter
        // the cost colour.
        PrizeType type = (PrizeType)(int)_objs[0];
        if (type == PrizeType.Gold)
        {
            RefreshSignupCost();
        }
    }
    #endregion
    #region
    /// <summary>
    /// One rank container holding three item slots, Reward/Prefab_Reward1 to Reward/Prefab_Reward3.
    /// </summary>
    public class RewardGroup : UIGroup
    {
        public ItemGroup[] itemGroups = new ItemGroup[3];

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            for (int i = 0; i < itemGroups.Length; i++)
            {
                itemGroups[i] = new ItemGroup();
                string obj = string.Format("Reward/Prefab_Reward{0}", i + 1);
                Transform tran = _parent.GetChildControl<Transform>(obj);
                itemGroups[i].InitGroup(tran.gameObject);
            }
        }
        /// <summary>
        /// Shows the first min(3, count) items and hides the remaining slots, e.g. two rewards fill
        /// slots 0 and 1 and hide slot 2; an empty list hides all three.
        /// </summary>
        public void SetGroupValue(List<RewardStruct> _itemList)
        {
            int num = Mathf.Min(itemGroups.Length, _itemList.Count);
            for (int i = 0; i < num; i++)
            {
                itemGroups[i].parent.SetActive(true);
                itemGroups[i].SetGroupValue(_itemList[i], false);
                itemGroups[i].UseItemTips(UIWidget.Pivot.Right);
            }
            for (int j = num; j < itemGroups.Length; j++)
            {
                itemGroups[j].parent.SetActive(false);
            }
        }

    }
    #endregion
}
