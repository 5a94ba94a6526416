/*
 * Shows the mine the player is about to collect from or plunder, in either the guild mode (Normal
 * entrance) or the activity mode, reading GuildTDMgr or ActivityTDMgr to match. OpenWindow stores
 * the view and entrance type before opening, so OnOpen's RefreshWnd fills the name, reward, three
 * defence points and timer from that mode's challenge mine. Search sends a request and disables
 * its button. The matching reply handler, registered in OnPreOpen and removed in OnPreClose,
 * re-enables the button and either refreshes at once or, for a plunder search, plays an effect
 * first. Fight checks the mode's activity count, then opens the team or steal window.
 */
using System.Collections;
using System.Collections.Generic;
using c2g;
using UnityEngine;

public class TDMapViewWindow : BaseWindowWrapper<TDMapViewWindow>
{

    ResourceUIButton tdActivity;
    UIButtonEx btnRule;
    UIButtonEx btnFight;
    UIButtonEx btnSearch;
    UILabelEx lblSearchCost;

    UILabelEx lblRwdCount;
    UISprite sptRwdType;
    UILabelEx lblTime;
    UILabelEx lblTimeTitle;
    UILabelEx lblMineName;

    GameObject effectParent_1;
    GameObject effectParent_2;

    /// <summary>
    /// Set by OpenWindow and read by every refresh and handler; both keep their last values between
    /// openings.
    /// </summary>
    private TDMapViewType viewType = TDMapViewType.Collect;
    private TDEntranceType entranceType = TDEntranceType.Normal;
    /// <summary>
    /// RefreshWnd fills slot i from tdDefenceTeams[i], so the mine needs at least three entries
    /// there.
    /// </summary>
    private TeamViewGroup[] teamGroup = new TeamViewGroup[3];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        lblMineName = uiPrefab.GetChildControl<UILabelEx>("Lbl_LevelName");

        btnRule = uiPrefab.GetChildControl<UIButtonEx>("Btn_Rule");
        btnFight = uiPrefab.GetChildControl<UIButtonEx>("Btn_Fight");
        btnSearch = uiPrefab.GetChildControl<UIButtonEx>("Btn_Search");

        lblSearchCost = uiPrefab.GetChildControl<UILabelEx>("Btn_Search/Lbl_Cost");
        lblRwdCount = uiPrefab.GetChildControl<UILabelEx>("Lbl_Resource");
        sptRwdType = uiPrefab.GetChildControl<UISprite>("Lbl_Resource/Spt_Icon");

        lblTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        lblTimeTitle = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time/Lbl_T");

        EventDelegate.Set(btnRule.onClick, OpenRuleWnd);
        EventDelegate.Set(btnFight.onClick, OnBtnFightClick);
        EventDelegate.Set(btnSearch.onClick, OnBtnSearchClick);

        //init three groups
        for (int i = 0; i < teamGroup.Length; i++)
        {
            teamGroup[i] = new TeamViewGroup();
            // Slot i binds to Point(i+1), so index 0 maps to Point1.
            teamGroup[i].InitGroup(uiPrefab.GetChildControl<Transform>("Container_Point/Point" + (i + 1)).gameObject);
        }

        tdActivity = new ResourceUIButton();
        tdActivity.InitGroup(uiPrefab.GetChildControl<Transform>("Group_TDActivity").gameObject);
        // Holding the activity widget shows a tooltip that updates live; releasing it hides the
        // tooltip.
        EventDelegate.Set(tdActivity.groupButton.onPress, OpenTDActivityTips);
        EventDelegate.Set(tdActivity.groupButton.onRelease, CloseTDActivityTips);

        effectParent_1 = uiPrefab.GetChildControl<Transform>("Effect_1").gameObject;
        effectParent_2 = uiPrefab.GetChildControl<Transform>("Effect_2").gameObject;
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.TDMapView);

        // Every registration here has a matching removal in OnPreClose; keep both lists in step so
        // a closed window gets no replies.
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x11, S1211_GuildTD_UpdateFightTimes);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x17, S1217_GuildTD_SearchOpenMine);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x16, S1216_GuildTD_SearchAtkMine);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x31, S1231_STD_UpdateFightTimes);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x37, S1237_STD_SearchOpenMine);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x12, 0x36, S1236_STD_SearchAtkMine);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x11, S1211_GuildTD_UpdateFightTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x17, S1217_GuildTD_SearchOpenMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x16, S1216_GuildTD_SearchAtkMine);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x31, S1231_STD_UpdateFightTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x37, S1237_STD_SearchOpenMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x12, 0x36, S1236_STD_SearchAtkMine);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        RefreshWnd();
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Hides a team tooltip that a held defence point may still be showing.
        Singleton<TDTeamToolTips>.Instance.HideToolTips();
    }

    public void OpenWindow(TDMapViewType _viewType, TDEntranceType _entranceType = TDEntranceType.Normal)
    {
        viewType = _viewType;
        entranceType = _entranceType;
        // The fields are assigned first because opening runs OnOpen, whose RefreshWnd reads them.
        WindowManager.Instance.OpenAndRecordAllOpen<TDMapViewWindow>(BaseWindowWrapper<TDMapViewWindow>.instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
    }

    private void OpenRuleWnd()
    {
        // Any entrance other than Normal shows the STD rules.
        if (entranceType == TDEntranceType.Normal)
        {
            BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.TD);
        }
        else
        {
            BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.STD);
        }
    }

    void RefreshWnd()
    {
        TDMineInfo tmpMine = null;

        // Normal reads the guild manager and any other entrance reads the activity manager. Both
        // paths set the activity label, the mine and the search cost.
        if (entranceType == TDEntranceType.Normal)
        {
            SetTDActivityValue();
            tmpMine = Singleton<GuildTDMgr>.Instance.GetChallengeMine(viewType);
            lblSearchCost.text = Singleton<GuildTDMgr>.Instance.CalculateSearchCostPrice().ToString();
        }
        else
        {
            SetSTDActivityValue();
            tmpMine = Singleton<ActivityTDMgr>.Instance.GetChallengeMine(viewType);
            lblSearchCost.text = Singleton<ActivityTDMgr>.Instance.CalculateSearchCostPrice().ToString();
        }

        // Without a challenge mine, everything below keeps its previous contents.
        if (tmpMine == null)
            return;

        lblMineName.text = tmpMine.GetMineName();

        // When GetOutput returns null, the count label and icon keep their old values.
        RewardStruct outPut = tmpMine.GetOutput();

        //采集
        if (outPut != null)
        {
            // Both the rate and OutputNumber are divided by 10000. For example, totalIncome 5000,
            // TD_RobGetRate 2000 and OutputNumber 10000 give 5000 × 0.2 × 1.0 = 1000; the int cast
            // below truncates any fraction.
            float tmpRewardValue = tmpMine.totalIncome * PluginSingleton<GeneralDefine>.Instance.TD_RobGetRate / 10000f * tmpMine.refTDMine.OutputNumber / 10000f;

            // The activity mode swaps the guild rate for the activity's robRate in the same
            // formula.
            if (entranceType == TDEntranceType.Activity)
            {
                tmpRewardValue = tmpMine.totalIncome * PluginSingleton<ActivityMgr>.Instance.stdInfo.robRate / 10000f * tmpMine.refTDMine.OutputNumber / 10000f;
            }

            lblRwdCount.text = ((int)tmpRewardValue).ToString();
            RefIcon.SetSprite(sptRwdType, RefUniformItem.GetItemIconID(outPut.ItemType, outPut.ItemID));
        }

        for (int i = 0; i < teamGroup.Length; i++)
        {
            // A null entry clears that slot, as handled in TeamViewGroup.SetGroupValue.
            teamGroup[i].SetGroupValue(tmpMine.tdDefenceTeams[i]);
        }
        
        // Starts a countdown on lblTime toward the mine's dueTime.
        UICutDown tmpCutDown = UICutDown.Begin(lblTime, tmpMine.dueTime);


        //抢夺
        if (viewType == TDMapViewType.Plunder)
        {
            // When plundering, the window returns once the countdown finishes.
            EventDelegate.Add(tmpCutDown.onFinished, OnReturn);
            lblTimeTitle.SetActive(true);
        }
        else
        {
            // Otherwise the finish callback is cleared and the label is set to the formatted
            // refTDMine.Time.
            tmpCutDown.onFinished.Clear();
            lblTime.text = TimeUtil.SecondsToTime_One(tmpMine.refTDMine.Time);
            lblTimeTitle.SetActive(true);
        }
    }

    void SetTDActivityValue()
    {
        string tbd1 = string.Empty;

        // Activity above the daily value gets one color tag, a positive value up to it another,
        // and zero a third. For example, 3 against a daily value of 5 gives "[FFFFFF]3[-]/5",
        // where [-] ends the tag so only the count is tinted.
        if (Singleton<PlayerInforMgr>.Instance.playerInfo.tdActivity > PluginSingleton<GeneralDefine>.Instance.DailyTDActivity)
        {
            tbd1 = "[00FF00]";
        }
        else
        {
            tbd1 = Singleton<PlayerInforMgr>.Instance.playerInfo.tdActivity > 0 ? "[FFFFFF]" : "[FF0000]";
        }

        string tdActivityValue = string.Format("{0}{1}[-]/{2}", tbd1, Singleton<PlayerInforMgr>.Instance.playerInfo.tdActivity, PluginSingleton<GeneralDefine>.Instance.DailyTDActivity);

        tdActivity.value.SetText(tdActivityValue, UIAnimType.ScaleTransform);
    }

    /// <summary>
    /// Same layout as SetTDActivityValue, using the player's stdActivity over ActivityMgr's
    /// stdActivity.
    /// </summary>
    void SetSTDActivityValue()
    {
        string tbd1 = string.Empty;

        if (Singleton<PlayerInforMgr>.Instance.playerInfo.stdActivity > PluginSingleton<ActivityMgr>.Instance.stdActivity)
        {
            tbd1 = "[00FF00]";
        }
        else
        {
            tbd1 = Singleton<PlayerInforMgr>.Instance.playerInfo.stdActivity > 0 ? "[FFFFFF]" : "[FF0000]";
        }

        string tdActivityValue = string.Format("{0}{1}[-]/{2}", tbd1, Singleton<PlayerInforMgr>.Instance.playerInfo.stdActivity, PluginSingleton<ActivityMgr>.Instance.stdActivity);

        tdActivity.value.SetText(tdActivityValue, UIAnimType.ScaleTransform);
    }

    IEnumerator PlayerEffect()
    {
        // Shades the NGUI layer and plays the first effect. It waits 4 s, plays the second, waits
        // 0.3 s, then unshades. RefreshWnd therefore runs only after the whole sequence.
        UIEffectControl.Instance.ShadeNGUI(true);

        UINormalEffect.BeginEffect(this, BaseWindowWrapper<TDInfoWindow>.instance.SearchEffect_Cloud_1, effectParent_1, 0, 3.6f, true);
        yield return new WaitForSeconds(4);
        UINormalEffect.BeginEffect(this, BaseWindowWrapper<TDInfoWindow>.instance.SearchEffect_NewMine_2, effectParent_2, 0, 0.5f, true);
        yield return new WaitForSeconds(0.3f);
        UIEffectControl.Instance.ShadeNGUI(false);

        RefreshWnd();
    }

    #region 事件处理
    private void OnBtnFightClick()
    {
        if (entranceType == TDEntranceType.Normal)
        {
            // Zero activity opens the purchase prompt instead of fighting; the other mode checks
            // stdActivity the same way.
            if (Singleton<PlayerInforMgr>.Instance.playerInfo.tdActivity == 0)
            {
                Singleton<PlayerInforMgr>.Instance.PopToBuyTDActivity();
                return;
            }
        }
        else
        {
            if (Singleton<PlayerInforMgr>.Instance.playerInfo.stdActivity == 0)
            {
                Singleton<PlayerInforMgr>.Instance.PopToBuySTDActivity();
                return;
            }
        }

        //采集
        if (viewType == TDMapViewType.Collect)
        {
            if (entranceType == TDEntranceType.Normal)
            {
                // Collect opens the team window with the challenge mine and the manager's
                // temporary team data.
                BaseWindowWrapper<TDTeamWindow>.instance.OpenWindow(Singleton<GuildTDMgr>.Instance.GetChallengeMine(viewType), entranceType, Singleton<GuildTDMgr>.Instance.teamDatas_Temp);
            }
            else
            {
                BaseWindowWrapper<TDTeamWindow>.instance.OpenWindow(Singleton<ActivityTDMgr>.Instance.GetChallengeMine(viewType), entranceType, Singleton<ActivityTDMgr>.Instance.teamDatas_Temp);
            }
        }
        //抢夺
        else if (viewType == TDMapViewType.Plunder)
        {
            // The steal window reads entranceType, so it is set before opening.
            BaseWindowWrapper<TDStealWindow>.instance.entranceType = entranceType;
            WindowManager.Instance.OpenAndRecordAllOpen<TDStealWindow>(BaseWindowWrapper<TDStealWindow>.instance);
        }
    }

    void OnBtnSearchClick()
    {

        int tmpNeedGold = 0;

        if (entranceType == TDEntranceType.Normal)
        {
            tmpNeedGold = Singleton<GuildTDMgr>.Instance.CalculateSearchCostPrice();

            // A failed currency check stops here, before any request is sent or the button is
            // disabled.
            if (!Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, tmpNeedGold))
                return;

            // The collect view searches for an open mine and the plunder view for one to attack.
            if (viewType == TDMapViewType.Collect)
                Singleton<GuildTDMgr>.Instance.Send_C1217_GuildTD_SearchOpenMine(false);
            else
                Singleton<GuildTDMgr>.Instance.Send_C1216_GuildTD_SearchAtkMine(false);
        }
        else
        {
            tmpNeedGold = Singleton<ActivityTDMgr>.Instance.CalculateSearchCostPrice();

            if (!Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, tmpNeedGold))
                return;

            if (viewType == TDMapViewType.Collect)
                Singleton<ActivityTDMgr>.Instance.Send_C1237_STD_SearchOpenMine(false);
            else
                Singleton<ActivityTDMgr>.Instance.Send_C1236_STD_SearchAtkMine(false);
        }


        // Stays disabled until the matching reply handler re-enables it, whatever the result.
        btnSearch.isEnabled = false;
    }

    void OpenTDActivityTips()
    {
        Singleton<FontToolTips>.Instance.ShowTips(tdActivity.bg.gameObject, UIWidget.Pivot.Bottom);
        // On each label update the callback rewrites the tooltip text with the current mode's
        // recovery tips.
        EventDelegate.Add(Singleton<FontToolTips>.Instance.tipsLabel.UpdateCallBack, UpdateTDActivityTips);
    }

    void UpdateTDActivityTips()
    {
        if(entranceType == TDEntranceType.Normal)
            Singleton<FontToolTips>.Instance.tipsLabel.text = Singleton<DailyRefreshValueMgr>.Instance.tdActivityRefreshInfo.GetRecoverTips();
        else
            Singleton<FontToolTips>.Instance.tipsLabel.text = Singleton<DailyRefreshValueMgr>.Instance.stdActivityRefreshInfo.GetRecoverTips();
    }

    void CloseTDActivityTips()
    {
        Singleton<FontToolTips>.Instance.ShowTips(null, UIWidget.Pivot.Bottom);
        // Pairs with the Add in OpenTDActivityTips, so the shared tooltip label stops calling back
        // into this window.
        EventDelegate.Remove(Singleton<FontToolTips>.Instance.tipsLabel.UpdateCallBack, UpdateTDActivityTips);
    }

    #endregion

    #region 协议监听

    private void S1211_GuildTD_UpdateFightTimes(CrystalNetClient.NetworkPacket _msg)
    {
        SetTDActivityValue();
    }

    private void S1217_GuildTD_SearchOpenMine(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GuildTD_SearchOpenMine.data tmpPtc = _msg.GetPacketData<c2g.S_GuildTD_SearchOpenMine.data>();

        btnSearch.isEnabled = true;

        // A failed result only re-enables the button; success refreshes at once.
        if (tmpPtc.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            RefreshWnd();
        }
    }

    private void S1216_GuildTD_SearchAtkMine(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GuildTD_SearchAtkMine.data tmpPtc = _msg.GetPacketData<c2g.S_GuildTD_SearchAtkMine.data>();

        btnSearch.isEnabled = true;

        // On success the effect coroutine runs, and it refreshes at its end.
        if (tmpPtc.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            uiWindow.StartCoroutine(PlayerEffect());
        }
    }

    private void S1231_STD_UpdateFightTimes(CrystalNetClient.NetworkPacket _msg)
    {
        SetSTDActivityValue();
    }

    private void S1237_STD_SearchOpenMine(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_STD_SearchOpenMine.data tmpPtc = _msg.GetPacketData<c2g.S_STD_SearchOpenMine.data>();

        btnSearch.isEnabled = true;

        if (tmpPtc.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            // Same flow as S1217, for the activity mode.
            RefreshWnd();
        }
    }

    private void S1236_STD_SearchAtkMine(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_STD_SearchAtkMine.data tmpPtc = _msg.GetPacketData<c2g.S_STD_SearchAtkMine.data>();

        btnSearch.isEnabled = true;

        if (tmpPtc.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            // Same flow as S1216, for the activity mode.
            uiWindow.StartCoroutine(PlayerEffect());
        }
    }
    #endregion

    #region 内部子组件 TeamViewGroup
    /// <summary>
    /// Read-only view of one defence point in this window. InitGroup attaches an event trigger to
    /// the point, SetGroupValue shows the first card's portrait, and pressing shows the team
    /// tooltip.
    /// </summary>
    public class TeamViewGroup : UIGroup
    {
        private TDDefenceTeam teamData = null;
        private UIButton button;
        private UISprite sptPortrait;
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
            button = _parent.GetComponent<UIButton>();
            sptPortrait = _parent.GetChildControl<UISprite>("Spt_Portrait");
        }

        public void SetGroupValue(TDDefenceTeam _teamData)
        {
            // sid holds the team's position, or 0 when there is no team.
            sid = _teamData == null ? 0 : _teamData.position;

            if (_teamData == null)
            {
                // ClearGroup resets the slot, and the method returns before any handlers are set.
                ClearGroup();
                return;
            }
            // 根据新数据更新组
            teamData = _teamData;

            CardInfo tmpCard = teamData.team.recordBattle[0];

            // With no first card, the button is disabled and the portrait hidden.
            button.isEnabled = !(tmpCard == null);

            EventDelegate.Set(groupButton.onPress, PressTower);
            EventDelegate.Set(groupButton.onRelease, Singleton<TDTeamToolTips>.Instance.HideToolTips);

            sptPortrait.gameObject.SetActive(!(tmpCard == null));
            if (tmpCard != null)
            {
                RefIcon.SetSprite(sptPortrait, tmpCard.cardData.ID);
            }
        }

        void PressTower()
        {
            // Shows the tooltip for any owner, anchored at the top of this point's parent.
            Singleton<TDTeamToolTips>.Instance.ShowTeamTips(parent, UIWidget.Pivot.Top, teamData);
        }
    }
    #endregion
}
