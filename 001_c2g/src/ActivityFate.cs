/*
 * Runs a card-flip draw activity: the player picks a hero, eight face-down reward cards are
 * shuffled by tween animation, and clicking a card asks the server to draw it. Opening the window
 * registers the packet handlers and asks ActivityMgr for the current draw info. The info reply
 * rebuilds the whole panel in RefreshPanel, while the award-list, draw and end replies each update
 * part of it and start the matching animation. The selected hero is held in tmpCard, which is set
 * by RefreshPanel, the hero-select message and the end reply, and most button paths check it
 * first. RefreshStatus derives the tips, costs and button visibility from tmpCard and
 * ActivityMgr's counters, so it runs after state changes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ActivityFate : ActivitySubWindow
{
    /// <summary>
    /// Number of reward card slots; drawNum reaching this value also marks the run as finished in
    /// RefreshStatus and in the draw reply.
    /// </summary>
    private const int MAX_FATE_COUNT = 8;
    private UILabelEx remainTime;
    private UIButton selectBtn;
    private UISprite sptAdd;
    private UILabelEx cost;
    private UILabelEx refreshCost;
    private GameObject tipOne;
    private GameObject tipTwo;
    private GameObject tipFinish;
    private UIButton refreshBtn;
    private UIButton resetBtn;
    private UIButton goBtn;
    private UIPanel selectPanel;
    private GameObject selectHero;
    /// <summary>
    /// The arrays below are parallel per-slot lookups: index i holds the parts of child
    /// "Reward/Reward{i+1}", so every slot index used with them must stay within
    /// 0..MAX_FATE_COUNT-1.
    /// </summary>
    private BagItemGroup[] itemList = new BagItemGroup[MAX_FATE_COUNT];
    private TweenRotation[] trBack = new TweenRotation[MAX_FATE_COUNT];
    private TweenRotation[] trFront = new TweenRotation[MAX_FATE_COUNT];
    private UIPlayTween[] upt = new UIPlayTween[MAX_FATE_COUNT];
    private UIPlayTween[] uptFront = new UIPlayTween[MAX_FATE_COUNT];
    private TweenTransform[] tt = new TweenTransform[MAX_FATE_COUNT];
    private UIEventTrigger[] et = new UIEventTrigger[MAX_FATE_COUNT];
    private UIBaseCardGroup hero;
    private CardInfo tmpCard;
    private bool isTurn;
    /// <summary>
    /// These copies are read from ActivityMgr when the window object is created and re-read at the
    /// start of RefreshPanel; between refreshes they can lag behind the manager.
    /// </summary>
    public int currDrawCardSid = PluginSingleton<ActivityMgr>.Instance.currDrawCardSid;
    public int drawNum = PluginSingleton<ActivityMgr>.Instance.drawNum;
    public List<RewardStruct> fateAwards = PluginSingleton<ActivityMgr>.Instance.fateAwards;
    public List<core.UniformItem.data> fateUniformItems = PluginSingleton<ActivityMgr>.Instance.fateUniformItems;
    public int currentRefreshNum = PluginSingleton<ActivityMgr>.Instance.currentRefreshNum;
    /// <summary>
    /// Slot of the card last clicked, -1 until the first click; the draw reply uses it to pick
    /// which card to reveal, so it must not change between the request and the reply.
    /// </summary>
    public int index = -1;
    public int awardIndex = -1;


    /// <summary>
    /// Resolves every child control once and wires the button clicks; later methods assume all
    /// these references are already set.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        remainTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        tipOne = uiPrefab.GetChildControl<Transform>("Lbl_Tip1").gameObject;
        tipTwo = uiPrefab.GetChildControl<Transform>("Lbl_Tip2").gameObject;
        cost = uiPrefab.GetChildControl<UILabelEx>("Lbl_Cost");
        tipFinish = uiPrefab.GetChildControl<Transform>("Lbl_TipFinish").gameObject;
        selectBtn = uiPrefab.GetChildControl<UIButton>("Btn_Select");
        refreshBtn = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_Refresh");
        resetBtn = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_Reset");
        goBtn = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_Go");
        EventDelegate.Add(selectBtn.onClick, OnSelectHero);
        EventDelegate.Add(refreshBtn.onClick, OnRefreshFateItem);
        EventDelegate.Add(resetBtn.onClick, OnResetSelect);
        EventDelegate.Add(goBtn.onClick, delegate ()
        {
            CoDelegator.Coroutine(ShuffleTheCards());
        });
        sptAdd = uiPrefab.GetChildControl<UISprite>("Btn_Select/Spt_Add");
        refreshCost = uiPrefab.GetChildControl<UILabelEx>("Container_Btn/Btn_Refresh/Lbl_Cost");
        selectHero = uiPrefab.GetChildControl<Transform>("Btn_Select/Spt_Card/Prefab_OwnCard").gameObject;
        selectPanel = uiPrefab.GetChildControl<UIPanel>("Btn_Select");
        hero = new UIBaseCardGroup();
        hero.InitGroup(selectHero);
        selectHero.SetActive(false);
        for (int i = 0; i < itemList.Length; i++)
        {
            itemList[i] = new BagItemGroup();
            // For i = 0 the child path is "Reward/Reward1", so the eight slots map to children
            // Reward1 through Reward8.
            string childName = string.Format("Reward/Reward{0}", i + 1);
            itemList[i].InitGroup(uiPrefab.GetChildControl<Transform>(childName + "/Front/Prefab_Reward").gameObject);
            trBack[i] = uiPrefab.GetChildControl<TweenRotation>(childName + "/Back");
            trFront[i] = uiPrefab.GetChildControl<TweenRotation>(childName + "/Front");
            upt[i] = uiPrefab.GetChildControl<UIPlayTween>(childName + "/Back");
            uptFront[i] = uiPrefab.GetChildControl<UIPlayTween>(childName + "/Front");
            // Automatic play-on-click is turned off so that a click on the card only reaches
            // CanTheFlop, and the flip tweens are started from code instead.
            upt[i].enabled = false;
            uptFront[i].enabled = false;
            tt[i] = uiPrefab.GetChildControl<TweenTransform>(childName);
            et[i] = uiPrefab.GetChildControl<UIEventTrigger>(childName + "/Back");
            // The loop variable is copied into a per-iteration local so each click closure keeps
            // its own slot number rather than sharing the loop counter.
            int temp = 0;
            temp = i;
            EventDelegate.Add(et[i].onClick, delegate ()
            {
                CanTheFlop(temp);
            });
        }
        subUIPanels.Add(selectPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Handlers are registered on open and removed in OnPreClose with the same arguments, so
        // replies only reach this window while it is open; the info request is sent after
        // registration so its reply lands in S0cb0_FateDrawInfo.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(packetType, 0xb0, S0cb0_FateDrawInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(packetType, 0xad, S0cad_RequestFateAwardList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(packetType, 0xae, S0cae_FateDrawCard);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(packetType, 0xaf, S0caf_EndFateDrawCard);
        WinMsg.RegisterMsg(WinMsgType.UpdateFateHero, OnSelectedCardChanged);
        PluginSingleton<ActivityMgr>.Instance.Send_C0cb0_FateDrawInfo();
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(packetType, 0xb0, S0cb0_FateDrawInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(packetType, 0xad, S0cad_RequestFateAwardList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(packetType, 0xae, S0cae_FateDrawCard);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(packetType, 0xaf, S0caf_EndFateDrawCard);
        WinMsg.UnregisterMsg(WinMsgType.UpdateFateHero, OnSelectedCardChanged);
    }

    /// <summary>
    /// Recomputes texts and visibility from tmpCard and ActivityMgr. Example: with a hero selected
    /// and drawNum 3, tipOne, tipTwo, refresh and go are hidden and reset plus the next draw cost
    /// are shown; with drawNum 0, tipTwo shows and refresh and go are enabled instead.
    /// </summary>
    void RefreshStatus()
    {
        // A remaining count of zero is wrapped in NGUI colour markup so it shows in red.
        string power = PluginSingleton<ActivityMgr>.Instance.remainDrawNum != 0 ? PluginSingleton<ActivityMgr>.Instance.remainDrawNum.ToString() : string.Format("[FF0000]{0}[-]", PluginSingleton<ActivityMgr>.Instance.remainDrawNum);
        remainTime.text = GameMessage.GetLang("FateDrawRemainTime", power);
        RefCrystalPrice refCrystal = RefCrystalPrice.GetRefCrystalPrice(PluginSingleton<ActivityMgr>.Instance.currentRefreshNum);
        // The refresh price is looked up by the number of refreshes done and the draw price by the
        // number of cards drawn; each price turns red when the player's crystals are below it.
        refreshCost.text = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < refCrystal.FateAwardRefresh ? string.Format("[FF0000]{0}[-]", refCrystal.FateAwardRefresh) : refCrystal.FateAwardRefresh.ToString();
        refCrystal = RefCrystalPrice.GetRefCrystalPrice(PluginSingleton<ActivityMgr>.Instance.drawNum);
        cost.text = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < refCrystal.FateDrawAward ? string.Format("[FF0000]{0}[-]", refCrystal.FateDrawAward) : refCrystal.FateDrawAward.ToString() ;
        var isSeleted = tmpCard != null;
        var haveDrawNum = PluginSingleton<ActivityMgr>.Instance.drawNum > 0;
        tipOne.SetActive(!isSeleted);
        tipTwo.SetActive(isSeleted && !haveDrawNum);
        // The cost label is hidden once all MAX_FATE_COUNT cards are drawn, because no further
        // draw has a price to show.
        cost.SetActive(isSeleted && haveDrawNum && PluginSingleton<ActivityMgr>.Instance.drawNum < MAX_FATE_COUNT);
        refreshBtn.gameObject.SetActive(!haveDrawNum);
        goBtn.gameObject.SetActive(!haveDrawNum);
        refreshBtn.isEnabled = isSeleted;
        goBtn.isEnabled = isSeleted;
        resetBtn.gameObject.SetActive(isSeleted && haveDrawNum);
        sptAdd.gameObject.SetActive(!isSeleted);
        tipFinish.SetActive(PluginSingleton<ActivityMgr>.Instance.drawNum == MAX_FATE_COUNT);
    }

    /// <summary>
    /// With no hero, opens hero selection, or offers the crystal shop when no draws remain. With a
    /// hero already chosen, asks whether to give up the current run and, on confirm, sends the end
    /// request; that reply clears the hero.
    /// </summary>
    void OnSelectHero()
    {
        if (tmpCard == null)
        {
            if (PluginSingleton<ActivityMgr>.Instance.remainDrawNum == 0)
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("FateDrawNotEnough"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), delegate() {}, delegate()
                {
                    WindowManager.Instance.OpenAndRecordAllOpen<ShopBuyCrystalWindow>(BaseWindowWrapper<ShopBuyCrystalWindow>.instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
                    
                });
                return;
            }
            BaseWindowWrapper<FateSelectHeroWindow>.Open();
        }
        else 
        {
            // No return is needed here because the give-up prompt sits in the else branch.
            if (PluginSingleton<ActivityMgr>.Instance.remainDrawNum == 0)
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("FateDrawNotEnough"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), delegate() {}, delegate()
                {
                    WindowManager.Instance.OpenAndRecordAllOpen<ShopBuyCrystalWindow>(BaseWindowWrapper<ShopBuyCrystalWindow>.instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
                });                
            }
            else
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("FateDrawGiveUp"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"),
                delegate() { }, PluginSingleton<ActivityMgr>.Instance.Send_C0caf_EndFateDrawCard);
        }
    }

    /// <summary>
    /// Asks for a confirmation naming the current hero, then requests a new award list for the same
    /// hero; the success reply replays the card animation through TurnTheCard. It reads
    /// tmpCard.cardData, so it relies on the reset button being visible only while a hero is
    /// selected, as RefreshStatus arranges.
    /// </summary>
    void OnResetSelect()
    {
        if (PluginSingleton<ActivityMgr>.Instance.remainDrawNum == 0)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("FateDrawNotEnough"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), delegate() { }, delegate()
            {
                WindowManager.Instance.OpenAndRecordAllOpen<ShopBuyCrystalWindow>(BaseWindowWrapper<ShopBuyCrystalWindow>.instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance);

            });
            return;
        }
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("$ActFate_RestartTip", GameMessage.GetLang(tmpCard.cardData.Name)), GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"),
        delegate() { }, delegate()
        {
            PluginSingleton<ActivityMgr>.Instance.Send_C0cad_RequestFateAwardList(tmpCard.sId, false, true);
        });
    }

    /// <summary>
    /// Charges by the current refresh count. When CheckCurrency fails, this method does nothing
    /// further; when the version flag asks for a second confirmation, the request is sent only from
    /// the prompt's callback.
    /// </summary>
    void OnRefreshFateItem()
    {
        var refCrystal = RefCrystalPrice.GetRefCrystalPrice(PluginSingleton<ActivityMgr>.Instance.currentRefreshNum);
        if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, refCrystal.FateAwardRefresh))
        {
            if (PluginSingleton<VersionMgr>.Instance.jpTwoConfirmation)
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("RefreshFateItem", refCrystal.FateAwardRefresh),
                delegate() { PluginSingleton<ActivityMgr>.Instance.Send_C0cad_RequestFateAwardList(tmpCard.sId, true); }, delegate() { });
            }
            else
            {
                PluginSingleton<ActivityMgr>.Instance.Send_C0cad_RequestFateAwardList(tmpCard.sId, true);
            }
        }
    }
    
    /// <summary>
    /// Plays the full refresh animation after a new award list arrives. Buttons are disabled,
    /// fronts flip one per frame, the cards gather and spread, the new rewards are written while
    /// they move, and the backs flip in staggered order. With a transform duration of 0.5 s the
    /// waits are 1 s, 2 s and 1 s. Buttons come back only when the last slot's back tween finishes.
    /// </summary>
    IEnumerator TurnTheCard()
    {
        refreshBtn.isEnabled = false;
        goBtn.isEnabled = false;
        selectBtn.isEnabled = false;
        isTurn = true;
        for (int i = 0; i < itemList.Length; i++)
        {
            uptFront[i].Play(true);
            yield return null;
        }
        yield return new WaitForSeconds(tt[0].duration * 2);
        for (int i = 0; i < itemList.Length; i++)
        {
            tt[i].PlayForward();
        }
        yield return new WaitForSeconds(tt[0].duration * 4);
        for (int i = 0; i < itemList.Length; i++)
        {
            tt[i].PlayReverse();
        }
        // Reward data is set after the cards start spreading back and before the backs flip, so
        // the new items are in place when they are revealed.
        RefreshRewardView();
        yield return new WaitForSeconds(tt[0].duration * 2);
        for (int i = 0; i < itemList.Length; i++)
        {
            // Each back flip is delayed by its slot number times the front duration; for example,
            // 0.3 s gives slot 3 a 0.9 s delay. The delay is set back to zero after Play, so later
            // single-card plays of the same tween start without it.
            trBack[i].delay = trFront[i].duration * i;
            upt[i].Play(true);
            trBack[i].delay = 0;
        }
        EventDelegate.Add(upt[itemList.Length - 1].onFinished, delegate()
        {
            refreshBtn.isEnabled = true;
            goBtn.isEnabled = true;
            selectBtn.isEnabled = true;
            isTurn = false;
        });
    }

    /// <summary>
    /// Runs when the go button is pressed. It switches the buttons to the drawing layout without
    /// waiting for the server, then plays the flip, gather and spread part of TurnTheCard without
    /// revealing rewards. isTurn is cleared when the last slot's transform tween finishes.
    /// </summary>
    IEnumerator ShuffleTheCards()
    {
        refreshBtn.gameObject.SetActive(false);
        goBtn.gameObject.SetActive(false);
        resetBtn.gameObject.SetActive(true);
        tipTwo.SetActive(false);
        cost.SetActive(true);
        isTurn = true;
        for (int i = 0; i < itemList.Length; i++)
        {
            uptFront[i].Play(true);
            yield return null;
        }
        yield return new WaitForSeconds(tt[0].duration * 2);
        for (int i = 0; i < itemList.Length; i++)
        {
            tt[i].PlayForward();
        }
        yield return new WaitForSeconds(tt[0].duration * 4);
        for (int i = 0; i < itemList.Length; i++)
        {
            tt[i].PlayReverse();
        }
        EventDelegate.Add(tt[itemList.Length - 1].onFinished, delegate()
        {
            isTurn = false;
        });
    }

    /// <summary>
    /// Returns true as soon as any entry in fateAwardStatus is positive; an empty list gives false.
    /// </summary>
    private bool CheckIsAnyTrun()
    {
        foreach (int status in PluginSingleton<ActivityMgr>.Instance.fateAwardStatus)
        {
            if (status > 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Writes ActivityMgr's awards into the slots in order; a list longer than MAX_FATE_COUNT would
    /// index past itemList.
    /// </summary>
    void RefreshRewardView()
    {
        for (int i = 0; i < PluginSingleton<ActivityMgr>.Instance.fateAwards.Count; i++)
        {
            itemList[i].SetData(PluginSingleton<ActivityMgr>.Instance.fateAwards[i]);
            itemList[i].UseItemTips(UIWidget.Pivot.Right);
        }
    }

    /// <summary>
    /// Only stores the hero sent with the message, which is null if the first argument is not a
    /// CardInfo; the view is updated later by RefreshStatus or the award-list reply.
    /// </summary>
    void OnSelectedCardChanged(params object[] obj)
    {
        tmpCard = obj[0] as CardInfo;
    }

    /// <summary>
    /// Rebuilds the panel from ActivityMgr after the info reply. A positive currDrawCardSid means a
    /// run is in progress: with no draws yet all awards are shown, otherwise only the drawn slots
    /// are revealed. A sid of zero or less clears the hero and turns every card face down.
    /// </summary>
    void RefreshPanel()
    {
        currDrawCardSid = PluginSingleton<ActivityMgr>.Instance.currDrawCardSid;
        drawNum = PluginSingleton<ActivityMgr>.Instance.drawNum;
        fateAwards = PluginSingleton<ActivityMgr>.Instance.fateAwards;
        fateUniformItems = PluginSingleton<ActivityMgr>.Instance.fateUniformItems;
        currentRefreshNum = PluginSingleton<ActivityMgr>.Instance.currentRefreshNum;
        if (currDrawCardSid > 0) 
        {
            tmpCard = new CardInfo();
            // The lookup may return null, in which case the hero card stays hidden.
            tmpCard = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(currDrawCardSid);
            selectHero.SetActive(tmpCard != null);
            hero.SetCardGroupValue(tmpCard);
            if (drawNum == 0)
            {
                for (int i = 0; i < fateAwards.Count; i++)
                {
                    itemList[i].SetData(fateAwards[i]);
                    itemList[i].UseItemTips(UIWidget.Pivot.Right);
                    upt[i].Play(true);
                }
            }
            else {
                for (int i = 0; i < fateUniformItems.Count; i++)
                {
                    // limit holds the 1-based slot a uniform item was drawn into, matching the
                    // index + 1 sent in CanTheFlop; limit 3 fills itemList[2]. A limit of 0 means
                    // the item is not drawn yet and is skipped, and values above MAX_FATE_COUNT
                    // would index past the arrays.
                    if (fateUniformItems[i].limit > 0)
                    {
                        RewardStruct uniformFateAwards = new RewardStruct(RefUniformItem.GetRef(fateUniformItems[i].itemID), fateUniformItems[i].count);
                        itemList[fateUniformItems[i].limit - 1].SetData(uniformFateAwards);
                        itemList[fateUniformItems[i].limit - 1].UseItemTips(UIWidget.Pivot.Right);
                        upt[fateUniformItems[i].limit - 1].Play(true);
                    }
                }
            }
        }
        else 
        {
            tmpCard = null;
            selectHero.SetActive(false);
            for (int i = 0; i < itemList.Length; i++)
            {
                uptFront[i].Play(true);
                upt[i].enabled = false;
                uptFront[i].enabled = false;
            }
        }
        RefreshStatus();
    }

    /// <summary>
    /// Handles a click on a face-down card. Auto-play is switched off on every slot so the click
    /// itself flips nothing. A draw is requested only when a hero is chosen and the go button is
    /// enabled, which TurnTheCard clears while it animates, and the slot goes to the server as
    /// 1-based. A draw with price 0 is sent without a prompt. With no hero, the first tip's tween
    /// is replayed.
    /// </summary>
    void CanTheFlop(int _index)
    {
        index = _index;
        for (int i = 0; i < MAX_FATE_COUNT; i++)
        {
            upt[i].enabled = false;
            uptFront[i].enabled = false;
        }
        if (tmpCard != null)
        {
            if (goBtn.isEnabled)
            {
                var refCrystal = RefCrystalPrice.GetRefCrystalPrice(PluginSingleton<ActivityMgr>.Instance.drawNum);
                if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, refCrystal.FateDrawAward))
                {
                    if (refCrystal.FateDrawAward > 0)
                    {
                        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(string.Format(GameMessage.GetLang("IsCostCrystalFateOpen"), refCrystal.FateDrawAward),
                        GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), delegate() { },
                        delegate() { PluginSingleton<ActivityMgr>.Instance.Send_C0cae_FateDrawCard(index + 1); });
                    }
                    else
                    {
                        PluginSingleton<ActivityMgr>.Instance.Send_C0cae_FateDrawCard(index + 1);
                    }
                }
                else {
                    for (int i = 0; i < MAX_FATE_COUNT; i++)
                    {
                        upt[i].enabled = false;
                        uptFront[i].enabled = false;
                    }
                }
            }
        }
        else
        {
            tipOne.gameObject.ResetTween(true);
            tipOne.gameObject.BeginTween(true, true);
        }
    }

    private void S0cb0_FateDrawInfo(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshPanel();
    }

    private void S0cad_RequestFateAwardList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RequestFateAwardList.data retPack = _msg.GetPacketData<c2g.S_RequestFateAwardList.data>();
        if(retPack.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            selectHero.SetActive(tmpCard != null);
            hero.SetCardGroupValue(tmpCard);
            RefreshStatus();
            CoDelegator.Coroutine(TurnTheCard());
        }
    }

    /// <summary>
    /// On success, reveals the clicked slot with the award at ActivityMgr.awardIndex, updates the
    /// next price from the new drawNum, and plays only that slot's back tween. The one-shot handler
    /// on the front tween opens the reward window once the flip ends, so repeated draws do not
    /// stack handlers.
    /// </summary>
    private void S0cae_FateDrawCard(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_FateDrawCard.data retPack = _msg.GetPacketData<c2g.S_FateDrawCard.data>();
        if(retPack.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            itemList[index].SetData(PluginSingleton<ActivityMgr>.Instance.fateAwards[PluginSingleton<ActivityMgr>.Instance.awardIndex]);
            itemList[index].UseItemTips(UIWidget.Pivot.Right);
            var refCrystal = RefCrystalPrice.GetRefCrystalPrice(PluginSingleton<ActivityMgr>.Instance.drawNum);
            // string.Empty + value just converts the price to text.
            cost.text = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < refCrystal.FateDrawAward ? string.Format("[FF0000]{0}[-]", refCrystal.FateDrawAward) : string.Empty + refCrystal.FateDrawAward;
            upt[index].enabled = true;
            uptFront[index].enabled = true;
            upt[index].Play(true);
            EventDelegate.Add(trFront[index].onFinished, delegate()
            {
                BaseWindowWrapper<GetRewardWindow>.Open();
                BaseWindowWrapper<GetRewardWindow>.instance.SetData(new RewardStruct[] { PluginSingleton<ActivityMgr>.Instance.fateAwards[PluginSingleton<ActivityMgr>.Instance.awardIndex] });
            }, true);
            // At drawNum 8 the finish tip shows and the cost hides; drawNum 5, for example, keeps
            // the cost visible for the sixth draw.
            tipFinish.SetActive(PluginSingleton<ActivityMgr>.Instance.drawNum == MAX_FATE_COUNT);
            cost.SetActive(PluginSingleton<ActivityMgr>.Instance.drawNum > 0 && PluginSingleton<ActivityMgr>.Instance.drawNum < MAX_FATE_COUNT);
        }
    }

    /// <summary>
    /// On success the run ends locally. The selection window forgets its card, drawNum is zeroed so
    /// RefreshStatus shows the pre-draw layout, and hero selection opens for a new run.
    /// </summary>
    private void S0caf_EndFateDrawCard(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_EndFateDrawCard.data retPack = _msg.GetPacketData<c2g.S_EndFateDrawCard.data>();
        if(retPack.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            BaseWindowWrapper<FateSelectHeroWindow>.instance.CurrentCard = null;
            PluginSingleton<ActivityMgr>.Instance.drawNum = 0;
            tmpCard = null;
            selectHero.gameObject.SetActive(false);
            RefreshStatus();
            BaseWindowWrapper<FateSelectHeroWindow>.Open();
        }
    }
}
