/*
 * Drives the guardian screen, with two tabs: owned guardians, and guardians that exist only as
 * chips. Both tabs fill one pooled list of GuardianGroup rows through OnSetListValue. A row click
 * or a tab change feeds the chosen GuardianInfo into RefreshGuardianMsg and into four proxies that
 * handle training, taming, growth and chips. Network and window-message handlers are registered in
 * OnPreOpen and removed in OnPreClose in matching pairs, so refreshes from the server reach the
 * screen only while it is open. GuardianMgr.curGuardianInfo is the shared selection read by the
 * battle, retreat and rename actions.
 */
using UnityEngine;
using System.Collections.Generic;
using c2g;
using core.ProtoEnum;

public class GuardianWindow : BaseWindowWrapper<GuardianWindow>
{
    /// <summary>
    /// Pool of row controllers, kept across refreshes. Rows beyond the current list length are
    /// hidden rather than destroyed.
    /// </summary>
    List<GuardianGroup> GroupList = new List<GuardianGroup>();

    UIButton btnRule;
    UILabelEx guardianName;
    UILabelEx guardianGrade;
    UITexture avatar;
    GameObject effectGo;
    UIButton changeName;
    UILabelEx hpValue;
    UILabelEx atkValue;
    UILabelEx defValue;
    UILabelEx damagePer;
    UILabelEx defensePer;
    UILabelEx lblGuardianBattleDes;
    UIToggle trainToggle;
    UIToggle domesticationToggle;
    UIToggle growUpToggle;


	UIToggle tgGuaridan;

    UIToggle tgGuaridanRune;

    public GuardianTrainProxy trainProxy;
    public GuardianDomesticationProxy domesticationProxy;
    public GuardianGrowUpProxy growUpProxy;
    public GuardianChipProxy chipProxy;

    UIPanel panelGuardian;
    UIGrid tableGuardian;
    UIScrollView scrollViewGuardian;

    GameObject guardianPrefab;
    public GameObject selectObject;

    UIButton btnBattle;
    UIButton btnUnder;

    UIButton btnClose;

    UILabel lblChipTag;

    UILabel lblCardTag;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Add(btnRule.onClick, delegate
        {
            BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.Guardian);
        });
        guardianName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Name");
        guardianGrade = uiPrefab.GetChildControl<UILabelEx>("Module_Guardian/Basis/Lbl_Lv");
        avatar = uiPrefab.GetChildControl<UITexture>("Spt_BossAvater");
        effectGo = uiPrefab.GetChildControl<Transform>("Prefab_Bg/Contain_Bg/Texture_Bg").gameObject;
        changeName = uiPrefab.GetChildControl<UIButton>("Module_Guardian/Basis/Btn_ChangeName");
        EventDelegate.Add(changeName.onClick, delegate
        {
            BaseWindowWrapper<UpgradeGuardianNameWindow>.instance.OnSetPetAndOpen(PluginSingleton<GuardianMgr>.Instance.curGuardianInfo);
        });
        hpValue = uiPrefab.GetChildControl<UILabelEx>("Effect/Lbl_Hp");
        atkValue = uiPrefab.GetChildControl<UILabelEx>("Effect/Lbl_Atk");
        defValue = uiPrefab.GetChildControl<UILabelEx>("Effect/Lbl_Def");
        damagePer = uiPrefab.GetChildControl<UILabelEx>("Effect/Lbl_Damage");
        defensePer = uiPrefab.GetChildControl<UILabelEx>("Effect/Lbl_Reduce");
        lblGuardianBattleDes = uiPrefab.GetChildControl<UILabelEx>("Module_Guardian/Basis/Lbl_2");

        trainProxy = new GuardianTrainProxy();
        trainProxy.OnInitUI(uiPrefab.GetChildControl<Transform>("Module_Guardian/Train").gameObject, this);
        domesticationProxy = new GuardianDomesticationProxy();
        domesticationProxy.OnInitUI(uiPrefab.GetChildControl<Transform>("Module_Guardian/Tame").gameObject, this);
        growUpProxy = new GuardianGrowUpProxy();
        growUpProxy.OnInitUI(uiPrefab.GetChildControl<Transform>("Module_Guardian/Growth").gameObject, this);
        chipProxy = new GuardianChipProxy();
        chipProxy.OnInitUI(uiPrefab.GetChildControl<Transform>("Module_Chip").gameObject, this);

        trainToggle = uiPrefab.GetChildControl<UIToggle>("Module_Guardian/Basis/Toggle/Tge_Train");
        domesticationToggle = uiPrefab.GetChildControl<UIToggle>("Module_Guardian/Basis/Toggle/Tge_Team");
        growUpToggle = uiPrefab.GetChildControl<UIToggle>("Module_Guardian/Basis/Toggle/Tge_Rebirth");
        tgGuaridan = uiPrefab.GetChildControl<UIToggle>("Tge_Guardian");
        tgGuaridanRune = uiPrefab.GetChildControl<UIToggle>("Tge_Chip");
        // Both tab handlers act only on the toggle that became true, so the off-switch of the
        // other tab does no work.
        EventDelegate.Set(tgGuaridan.onChange, delegate
        {
            if(tgGuaridan.value)
            {
                uiPrefab.GetChildControl<Transform>("Module_Guardian").gameObject.SetActive(true);
                uiPrefab.GetChildControl<Transform>("Module_Chip").gameObject.SetActive(false);
                RefreshGuardianInfo(null);
            }
        });
        EventDelegate.Set(tgGuaridanRune.onChange, delegate
        {
            if (tgGuaridanRune.value)
            {
                uiPrefab.GetChildControl<Transform>("Module_Guardian").gameObject.SetActive(false);
                uiPrefab.GetChildControl<Transform>("Module_Chip").gameObject.SetActive(true);

                RefreshGuardianRuneInfo();
            }
        });

        panelGuardian = uiPrefab.GetChildControl<UIPanel>("UISv_Type/Panel");
        tableGuardian = uiPrefab.GetChildControl<UIGrid>("UISv_Type/Panel/UIGrid");
        scrollViewGuardian = uiPrefab.GetChildControl<UIScrollView>("UISv_Type/Panel");
        
        guardianPrefab = uiPrefab.GetChildControl<Transform>("UISv_Type/Prefab_Guardian").gameObject;

        // Alphabetic sorting orders the rows by the names that GuardianGroup.SetGroupValue gives
        // them.
        tableGuardian.sorting = UIGrid.Sorting.Alphabetic;
        subUIPanels.Add(panelGuardian);

        selectObject = uiPrefab.GetChildControl<Transform>("UISv_Type/Panel/Spt_Select").gameObject;
        btnBattle = uiPrefab.GetChildControl<UIButton>("Module_Guardian/Basis/Btn_On");
        btnUnder = uiPrefab.GetChildControl<UIButton>("Module_Guardian/Basis/Btn_Under");
		
		btnClose = uiPrefab.GetChildControl <UIButton>("Btn_Close");
		lblChipTag= uiPrefab.GetChildControl<UILabel>("Tge_Chip/Lbl_Tag");
		lblCardTag= uiPrefab.GetChildControl<UILabel>("Tge_Guardian/Lbl_Tag");

        EventDelegate.Set(btnBattle.onClick, OnBattle);
        EventDelegate.Set(btnUnder.onClick, OnUnder);
		EventDelegate.Set(btnClose.onClick, delegate {
			OnReturn();
		});
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
		WinMsg.RegisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyRefreshEvent);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x11, 0xa2, OnUpgradeGuardian);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x11, 0xa3, OnChangeGuardianName);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x11, 0xa4, S11a4_SynthesisPet);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 17, OnUpdateActivity);
        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        WinMsg.RegisterMsg(WinMsgType.UpdataGuardianInfo, RefreshGuardianInfo);
    }
   
    protected override void OnOpen()
    {
        base.OnOpen();
        // While the guardian guide group is unfinished, the rename window opens on the first
        // guardian. Closing that window completes the guide.
        if (!Singleton<GameGuideMgr>.Instance.AlreadyGuide((int)GuideGroupType.GUARDIAN))
        {
            BaseWindowWrapper<UpgradeGuardianNameWindow>.instance.OnSetPetAndOpen(PluginSingleton<GuardianMgr>.Instance.guardianSystem.guardianList[0]);
        }
		// The screen always opens on the guardian tab with the train sub-tab selected, then
		// rebuilds with sid 0 so that a default row is picked.
		tgGuaridan.value = true;
        trainToggle.value = true;
        RefreshGuardianInfo(null);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
		WinMsg.UnregisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyRefreshEvent);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x11, 0xa2, OnUpgradeGuardian);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x11, 0xa3, OnChangeGuardianName);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x11, 0xa4, S11a4_SynthesisPet);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 17, OnUpdateActivity);
        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        WinMsg.UnregisterMsg(WinMsgType.UpdataGuardianInfo, RefreshGuardianInfo);
    }

    protected override void OnClose()
    {
        base.OnClose();
        UIWidgetEffect.StopEffect(effectGo);
    }

    /// <summary>
    /// Shows every guardian from the guardian system and passes sid on, so the list picks a default
    /// selection only when sid is 0.
    /// </summary>
    void OnRefreshGuardianList(long _sid)
    {
        List<GuardianInfo> tempList = PluginSingleton<GuardianMgr>.Instance.guardianSystem.guardianList;
        OnSetListValue(tempList, _sid);
    }

    void OnRefreshGuardianChipList()
    {

        List<GuardianInfo> guardianInfo = PluginSingleton<GuardianMgr>.Instance.GetGuardianChipList();
        OnSetListValue(guardianInfo);
    }

    void RefreshGuardianRuneInfo()
    {
        // With no chips there is nothing to list, so a notice is shown and the toggles are
        // switched back to the guardian tab.
        if(PluginSingleton<GuardianMgr>.Instance.guardianChipList.Count == 0)
        {
            GameMessage.ShowSystemNotice("notGuardianChip", MessageWindowType.FlyUp);
            tgGuaridan.value = true;
            tgGuaridanRune.value = false;
            return;
        }

        OnRefreshGuardianChipList();
        // The first chip entry becomes the shown guardian. This matches OnSetListValue, which with
        // its default sid of 0 and chip entries that carry no data puts the marker on row 0.
        RefreshGuardianMsg(PluginSingleton<GuardianMgr>.Instance.GetGuardianChipList()[0]);
        chipProxy.RefreshValue(PluginSingleton<GuardianMgr>.Instance.GetGuardianChipList()[0]);

    }

    /// <summary>
    /// Also serves as the UpdataGuardianInfo message handler. The first argument, when given, is
    /// the guardian sid as a long; a null argument keeps sid at 0.
    /// </summary>
    void RefreshGuardianInfo(object[] _objs)
    {
        long sid = 0;
        if (_objs != null)
            sid = (long)_objs[0];


        // The looked-up guardian becomes the manager's current selection before the list, the
        // proxies and the header are refreshed.
        GuardianInfo guardianInfo = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo = PluginSingleton<GuardianMgr>.Instance.GetGuardianInfoBySid(sid);

        OnRefreshGuardianList(sid);
        trainProxy.RefreshGuardianGrade();
        OnUpdateItem(null);

        // The train level display is pushed only on a default refresh; a refresh for a specific
        // sid skips it.
        if (sid==0)
        {
            RefreshGuardianLevel(guardianInfo.guardianLevel, guardianInfo.exp);
        }
        OnDailyRefreshEvent(null);
        RefreshGuardianMsg(guardianInfo);

        RefreshRedTag();
    }

    /// <summary>
    /// Reuses pooled rows, creating a new row from guardianPrefab only when the list is longer than
    /// the pool. When _sid is 0 it also places the selection marker.
    /// </summary>
    void OnSetListValue(List<GuardianInfo> list,long _sid = 0)
    {
        bool hasActive = false;
        for (int i = 0; i < list.Count; i++)
        {
            if(i >= GroupList.Count)
            {
                GuardianGroup gg = new GuardianGroup();

                GameObject go = NGUITools.AddChild(tableGuardian.gameObject, guardianPrefab);
                

                gg.InitGroup(go);
                GroupList.Add(gg);
            }
            GroupList[i].SetGroupValue(list[i]);

            // Reactivation is needed because rows hidden by a shorter earlier list stay in the
            // pool.
            GroupList[i].parent.SetActive(true);

            if (list[i].data != null && _sid == 0)
            {
                
                // The first check does not test hasActive, so each later match moves the marker
                // again. The marker ends on the last row with status 1, or with status 2 while no
                // battle guardian exists. If no row matches, it ends on row 0, which the fallback
                // below picks at i = 0.
                if (list[i].data.status == 1 || (list[i].data.status == 2 && PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo == null))
                {
                    selectObject.transform.parent = GroupList[i].parent.transform;
                    selectObject.transform.position = GroupList[i].parent.transform.position;
                    hasActive = true;
                }
            }
            if (!hasActive && _sid == 0)
            {
                selectObject.transform.parent = GroupList[i].parent.transform;
                selectObject.transform.position = GroupList[i].parent.transform.position;
                hasActive = true;
            }
        }
        // Surplus pooled rows are hidden, for example rows 5 to 7 when eight were built and the
        // list now has five.
        for (int i = list.Count; i < GroupList.Count; i++)
        {
            GroupList[i].parent.SetActive(false);
        }
        // Reposition applies the alphabetic sort to the new row names.
        tableGuardian.Reposition();
    }

    /// <summary>
    /// Fills the header, the model and the stats for one guardian. It returns at once when the info
    /// or its level is null.
    /// </summary>
    public void RefreshGuardianMsg(GuardianInfo guardianInfo)
    {
        if(guardianInfo == null || guardianInfo.guardianLevel == null)
            return;
        // Status 1 shows the retreat button, and any other status shows the battle button. Entries
        // without data keep whichever buttons were shown before.
        if(guardianInfo.data != null)
        {
            if(guardianInfo.data.status == 1)
            {
                btnBattle.gameObject.SetActive(false) ;
                btnUnder.gameObject.SetActive(true);
            }
            else
            {
                btnBattle.gameObject.SetActive(true);
                btnUnder.gameObject.SetActive(false);
            }

            // A non-zero cardId names the attached player card in the status text.
            if (guardianInfo.data.cardId != 0)
            {
                string cardName = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)guardianInfo.data.cardId).cardData.Name;
                lblGuardianBattleDes.text = GameMessage.GetLang("guardianBattleStatue", GameMessage.GetLang(cardName));
            }
            else
            {
                lblGuardianBattleDes.text = GameMessage.GetLang("guardianStatue");
            }
        }
        
        guardianGrade.text = guardianInfo.guardianLevel.GetName();
        guardianName.text = guardianInfo.name;
        
        // The avatar texture comes from a material named after the model. When that load returns
        // null, the previous texture stays.
        Material letcher = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(guardianInfo.guardian.Model + ".mat");
        if (letcher != null)
        {
            avatar.mainTexture = letcher.mainTexture;
        }
        // The running effect is stopped before the new guardian's effect starts, so effects do not
        // stack on effectGo.
        UIWidgetEffect.StopEffect(effectGo);
        UIWidgetEffect.BeginEffect(this, guardianInfo.guardian.Effect, effectGo, true);

        hpValue.text = guardianInfo.GetFixedValue(BuffType.MaxHp).ToString();
        atkValue.text = guardianInfo.GetFixedValue(BuffType.Attack).ToString();
        defValue.text = guardianInfo.GetFixedValue(BuffType.Defend).ToString();
        // Ratio values are in ten-thousandths; for example 1500 becomes 0.15, which the P2 format
        // shows as fifteen percent with two decimals.
        damagePer.text = (guardianInfo.GetRatioValue(BuffType.DamagePer) / 10000.0f).ToString("P2");
        defensePer.text = (guardianInfo.GetRatioValue(BuffType.DefensePer) / 10000.0f).ToString("P2");
    }

    public void RefreshGuardianLevel(RefGuardianLevel _level,int _exp)
    {
        trainProxy.RefreshGuardianLevel(_level, _exp);
    }

    void OnUpdateItem(object[] _objs)
    {
        domesticationProxy.OnSetValue();
        growUpProxy.OnSetValue();
    }

    void OnDailyRefreshEvent(object[] _objs)
    {
        trainProxy.OnDailyRefreshEvent();
    }

    /// <summary>
    /// Each tab label shows a marker when the manager reports work available: chips ready to
    /// compound, or a guardian that can be upgraded.
    /// </summary>
    void RefreshRedTag()
    {
        lblChipTag.gameObject.SetActive(PluginSingleton<GuardianMgr>.Instance.IsGuardianChipReadyCompand());
        lblCardTag.gameObject.SetActive(PluginSingleton<GuardianMgr>.Instance.IsGuardianCanUpDate());
    }

    void OnUpgradeGuardian(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_UpgradeGuardian.data packet = _msg.GetPacketData<c2g.S_UpgradeGuardian.data>();
        trainProxy.OnUpgradeGuardian(packet);
    }

    void OnChangeGuardianName(CrystalNetClient.NetworkPacket _msg)
    {
        guardianName.text = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.name;
    }

    /// <summary>
    /// On success the screen switches back to the guardian tab and opens the compound result for
    /// the chip proxy's rg.
    /// </summary>
    void S11a4_SynthesisPet(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_SynthesisPet.data packet = _msg.GetPacketData<c2g.S_SynthesisPet.data>();
        if (packet.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            tgGuaridan.value = true;
            GuardianCompoundWindow.instance.OnCompound(chipProxy.rg);
        }
    }
    /// <summary>
    /// When the guardian activity icon becomes hidden, the screen shows a notice and returns to the
    /// main window.
    /// </summary>
    void OnUpdateActivity(CrystalNetClient.NetworkPacket _msg)
    {
        if (PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.GuardianActivity) == IconShowType.HIDE)
        {
            GameMessage.ShowMessage("GuardianClose");
            DefaultOpen.OpenMainWindow();
        }
    }

    void OnBattle()
    {
        // Status 2 asks for confirmation first, naming the card the guardian is attached to. The
        // battle request is sent only from the confirm callback.
        if (PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.status == 2)
        {
            string cardName = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.cardId).cardData.Name;
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
                GameMessage.GetLang("guardianInCard", GameMessage.GetLang(cardName)), delegate
                {
                    PluginSingleton<GuardianMgr>.Instance.Send_C11a7_IntoBattle(PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.sid);
                }, UnityEngineExtends.DoNothing, false);
        }
        else
        {
            PluginSingleton<GuardianMgr>.Instance.Send_C11a7_IntoBattle(PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.sid);
        }
    }
    /// <summary>
    /// Sends the retreat request for the current selection's sid and changes nothing locally.
    /// </summary>
    void OnUnder()
    {
        PluginSingleton<GuardianMgr>.Instance.Send_C11a8_OutBattle(PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.sid);
    }
}
