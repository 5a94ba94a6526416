/*
 * Shows a limited group-buy activity with up to three gift packages, picked by toggle buttons.
 * Initialization binds the labels, tables and toggles. TurnToNext stores the picked index, moves
 * the highlight effect and calls Refresh. Refresh reloads limitGroupBuyInfo from ActivityMgr,
 * hides every pooled row and redraws the picked package through SetData. Bonus rows (claims
 * unlocked by a total sold count) and reward items sit in two pools that grow but never shrink.
 * While the window is open, three server replies trigger Refresh, and a per-second tick asks for
 * the sold count on every fifth call. The buy button opens a quantity window or a confirm window,
 * depending on how many purchases are left.
 */
using System.Collections.Generic;
using UnityEngine;
using c2g;
using CrystalNetClient;
using System;

public class ActivityLimitTuan : ActivitySubWindow
{
    /// <summary>
    /// These four arrays are parallel and indexed by selectIndex: slot 0 belongs to toggle
    /// Prefab_Tge1, slot 2 to Prefab_Tge3.
    /// </summary>
    UIButton[] btnArr = new UIButton[3];
    string[] nameArr = new string[3] { "Item_108_BoxName", "Item_107_BoxName", "Item_104_BoxName" };
    string[] sprArr = new string[3] { "Item_108", "Item_107", "Item_89" };
    string[] effectName = new string[3] { "UI_LimitTuan_J", "UI_LimitTuan_Y", "UI_LimitTuan_T" };
    GameObject rewardPrefab;
    GameObject BuyGoodsPrefab;
    GameObject effect;

    UIPanel giftPackagePanel;
    UILabel lblBuyAllNum;
    UILabel lblCanBuyNum;
    UILabel lblPrice;
    UILabel lblBuyBtnContent;
    UILabel lblActivityTime;
    UILabel lblGiftPackageName;

    UIButton btnBuy;
    protected UITable buyGoodsTable;
    protected UIScrollView buyGoodsScroll;

    LimitGroupInfo limitGroupInfo;
    GiftPackageItem giftPackageInShow;
    List<LimitGroupBuyBonusGruop> bonusListPrefab;
    List<BagItemGroup> rewardListPrefab;
    DateTime endTime;
    int selectIndex;
    /// <summary>
    /// Counts per-second ticks between sold-count requests. It is only reset after a request is
    /// sent.
    /// </summary>
    int freshSoldCountTime = 0;
    UIPanel effectPanel_108;
    UIPanel effectPanel_107;
    UIPanel effectPanel_104;

    /// <summary>
    /// One bonus row: a sold-count threshold, up to three reward items, and a claim or status
    /// indicator picked from the bonus state.
    /// </summary>
    public class LimitGroupBuyBonusGruop : UIGroup
    {
        const int MAX_ITEM_COUNT = 3;
        public UILabelEx lblCondition;
        public UILabelEx LblRewardCount;
        public UIButton btnGet;
        public UISprite sptGetNot;
        public GameObject gotDone;
        public UISprite sptGetAgain;
        public BonusItem bonusItemInfo;
        private List<RewardStruct> bonusList;
        public int gid;
        public BagItemGroup[] itemGroupList = new BagItemGroup[MAX_ITEM_COUNT];
        public UISprite[] sptGotDoneMark = new UISprite[MAX_ITEM_COUNT];

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            lblCondition = _parent.GetChildControl<UILabelEx>("Lbl_Condition");
            LblRewardCount = _parent.GetChildControl<UILabelEx>("Lbl_GetTimes");
            btnGet = _parent.GetChildControl<UIButton>("Btn_Get");
            EventDelegate.Set(btnGet.onClick, OnGetBonus);
            sptGetNot = _parent.GetChildControl<UISprite>("Btn_GetNot");
            gotDone = _parent.GetChildControl<Transform>("Btn_GetDone").gameObject;
            sptGetAgain = _parent.GetChildControl<UISprite>("Btn_GetAgain");

            for (int i = 0; i < itemGroupList.Length; i++)
            {
                var path = string.Format("RewardList/Reward{0}", i + 1);
                var group = new BagItemGroup();
                group.InitGroup(_parent.GetChildControl<Transform>(path).gameObject);
                itemGroupList[i] = group;
                sptGotDoneMark[i] = group.parent.GetChildControl<UISprite>("Spt_GetDone");
            }
        }

        public void SetGroupValue(BonusItem _bonusItemInfo, int _sold, int _purchase, int _gid)
        {
            // A null bonus returns at once and leaves the row showing its previous content.
            if (_bonusItemInfo == null)
            {
                return;
            }
            bonusItemInfo = _bonusItemInfo;
            gid = _gid;
            this.lblCondition.text = String.Format(GameMessage.GetLang("$Win_Act_LimitGroupBuyCondition"), _bonusItemInfo.count);
            LblRewardCount.gameObject.SetActive(false);
            this.bonusList = _bonusItemInfo.bonuslist;
            // At most three items are shown. Extra bonus entries are ignored, and unused slots are
            // hidden below.
            var len = Mathf.Min(itemGroupList.Length, _bonusItemInfo.bonuslist.Count);
            int i;
            for (i = 0; i < len; i++)
            {
                itemGroupList[i].parent.SetActive(true);
                itemGroupList[i].SetData(_bonusItemInfo.bonuslist[i], false);
                itemGroupList[i].SetCount(_bonusItemInfo.bonuslist[i].count.ToString(), false);
                // Counts up to 99999 use font size 40 and larger counts use 32. For example,
                // 100000 is drawn at 32.
                itemGroupList[i].itemNumber.fontSize = _bonusItemInfo.bonuslist[i].count <= 99999 ? 40 : 32;
                itemGroupList[i].UseItemTips(i > 2 ? UIWidget.Pivot.Left : UIWidget.Pivot.Right);
                // hasGot drives the row: 2 shows the per-item done marks, 1 shows the done
                // indicator, and 0 means unclaimed, which picks among claim, get-again and
                // not-reached.
                sptGotDoneMark[i].gameObject.SetActive(_bonusItemInfo.hasGot == 2);
                sptGotDoneMark[i].type = _bonusItemInfo.bonuslist[i].IsChip() ? (UIBasicSprite.Type)6 : UIBasicSprite.Type.Sliced;
            }
            for (i = len; i < itemGroupList.Length; i++)
            {
                itemGroupList[i].parent.SetActive(false);
            }
            // A claim is possible only when the bonus is unclaimed, sold has reached the threshold
            // and the player has bought at least once. With threshold 50 and sold 60, purchase 2
            // shows the claim button, while purchase 0 shows sptGetAgain instead. With sold 40,
            // sptGetNot shows.
            var isCanGet = _bonusItemInfo.hasGot == 0 && _bonusItemInfo.count <= _sold && _purchase > 0;
            btnGet.gameObject.SetActive(isCanGet);
            // The result is written back onto the shared BonusItem, and SetIconShowType reads it
            // later.
            _bonusItemInfo.canGet = isCanGet;
            gotDone.SetActive(_bonusItemInfo.hasGot == 1);
            sptGetAgain.gameObject.SetActive(_bonusItemInfo.count <= _sold && _purchase == 0 && _bonusItemInfo.hasGot == 0);
            sptGetNot.gameObject.SetActive(_bonusItemInfo.count > _sold && _bonusItemInfo.hasGot == 0);
        }

        public void OnGetBonus()
        {
            // The bonus is stored on the manager before the request is sent. gid and the threshold
            // count identify the bonus in the request.
            PluginSingleton<ActivityMgr>.Instance.limitGroupBuyBonus = this.bonusItemInfo;
            PluginSingleton<ActivityMgr>.Instance.Send_C0ca2_GroupBuyingReceiveBonus(gid, bonusItemInfo.count);
        }
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        lblBuyAllNum = uiPrefab.GetChildControl<UILabel>("Container_Gift/Lbl_BuyAllNum");
        lblCanBuyNum = uiPrefab.GetChildControl<UILabel>("Btn_Buy/Lbl_BuyAllNum");
        lblPrice = uiPrefab.GetChildControl<UILabel>("Btn_Buy/Lbl_Cost");
        lblBuyBtnContent = uiPrefab.GetChildControl<UILabel>("Btn_Buy/Lbl_Content");
        lblActivityTime = uiPrefab.GetChildControl<UILabel>("Lbl_Time");
        lblGiftPackageName = uiPrefab.GetChildControl<UILabel>("Container_Gift/Lbl_GiftName");

        scrollPanel = uiPrefab.GetChildControl<UIPanel>("Container_Gift/UISv_RewardOther/Panel");
        rewardTable = uiPrefab.GetChildControl<UITable>("Container_Gift/UISv_RewardOther/Panel/UIGrid");
        rewardScroll = uiPrefab.GetChildControl<UIScrollView>("Container_Gift/UISv_RewardOther/Panel");
        // After each Reposition, the scroll view is reset to its start.
        if (rewardTable != null)
            rewardTable.onReposition = rewardScroll.ResetPosition;

        giftPackagePanel = uiPrefab.GetChildControl<UIPanel>("Container_Gift/UISv_RewardGift/Panel");
        rewardPrefab = uiPrefab.GetChildControl<Transform>("Container_Gift/UISv_RewardOther/Prefab_Reward").gameObject;
        effect = uiPrefab.GetChildControl<Transform>("effect").gameObject;

        buyGoodsTable = uiPrefab.GetChildControl<UITable>("Container_Gift/UISv_RewardGift/Panel/UIGrid");
        buyGoodsScroll = uiPrefab.GetChildControl<UIScrollView>("Container_Gift/UISv_RewardGift/Panel");
        if (buyGoodsTable != null)
            buyGoodsTable.onReposition = buyGoodsScroll.ResetPosition;

        btnBuy = uiPrefab.GetChildControl<UIButton>("Btn_Buy");

        // Reward items are cloned from a separately loaded asset, while bonus rows are cloned from
        // the rewardPrefab child found in this window.
        BuyGoodsPrefab = Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_Reward", false, true);

        btnArr[0] = uiPrefab.GetChildControl<UIButton>("Container_Btn/Prefab_Tge1");
        btnArr[1] = uiPrefab.GetChildControl<UIButton>("Container_Btn/Prefab_Tge2");
        btnArr[2] = uiPrefab.GetChildControl<UIButton>("Container_Btn/Prefab_Tge3");

        effectPanel_108 = uiPrefab.GetChildControl<UIPanel>("Container_Btn/Prefab_Tge1/Checkmark");
        effectPanel_107 = uiPrefab.GetChildControl<UIPanel>("Container_Btn/Prefab_Tge2/Checkmark");
        effectPanel_104 = uiPrefab.GetChildControl<UIPanel>("Container_Btn/Prefab_Tge3/Checkmark");

        // A first snapshot that the setup below needs. Refresh loads it again each time.
        limitGroupInfo = PluginSingleton<ActivityMgr>.Instance.limitGroupBuyInfo;

        subUIPanels.Add(scrollPanel);
        subUIPanels.Add(giftPackagePanel);
        bonusListPrefab = new List<LimitGroupBuyBonusGruop>();
        rewardListPrefab = new List<BagItemGroup>();

        // The first toggle starts checked, to match the TurnToNext(0) call at the end of setup.
        btnArr[0].GetComponent<UIToggle>().value = true;
        // Updates the activity countdown label once per second.
        Launch.TimerInSecond += RefreshTimer;
        EventDelegate.Set(btnBuy.onClick, SetAndOpenBuyWindow);

        // All three toggles are hidden first, then one is shown per package. With two packages,
        // only Tge1 and Tge2 stay visible.
        for (int i = 0; i < 3; i++)
        {
            btnArr[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < limitGroupInfo.giftPackageItemList.Count; i++)
        {
            btnArr[i].gameObject.SetActive(true);
        }

        EventDelegate.Add(btnArr[0].onClick, () => { TurnToNext(0); });
        EventDelegate.Add(btnArr[1].onClick, () => { TurnToNext(1); });
        EventDelegate.Add(btnArr[2].onClick, () => { TurnToNext(2); });
        UINormalEffect.BeginEffect(this, effectName[0], btnArr[0].gameObject);
        endTime = limitGroupInfo.endTime;

        // Draws the first package, so the window has content before it opens.
        TurnToNext(0);
    }

    void TurnToNext(int i)
    {
        selectIndex = i;
        PlayButtonEffect();
        Refresh();
    }

    void SetData()
    {
        lblGiftPackageName.text = GameMessage.GetLang("LimitGroupBuyInfo");
        lblBuyAllNum.text = GameMessage.GetLang("LimitGroupBuy_NowBuy", giftPackageInShow.sold.ToString()); ;
        lblPrice.text = giftPackageInShow.price.ToString();
        RefreshPriceColor();
        lblCanBuyNum.text = GameMessage.GetLang("LimitGroupBuy_CanBuy", giftPackageInShow.max, giftPackageInShow.purchase);

        for (int i = 0; i < giftPackageInShow.bonusList.Count; i++)
        {
            // A new row is created and added to the pool only when the pool is too short.
            // Otherwise an existing row is reused.
            if (i >= bonusListPrefab.Count)
            {
                var bonus = new LimitGroupBuyBonusGruop();
                var obj = NGUITools.AddChild(rewardTable.gameObject, rewardPrefab);
                bonus.InitGroup(obj);
                bonusListPrefab.Add(bonus);
            }
            bonusListPrefab[i].parent.SetActive(true);
            bonusListPrefab[i].SetGroupValue(giftPackageInShow.bonusList[i], giftPackageInShow.sold, giftPackageInShow.purchase, giftPackageInShow.gid);
            // Row names encode an order: "0" for rows not marked claimed (hasGot != 1), "1" for
            // claimed rows, then the threshold padded to eight digits. For example, threshold 50
            // gives "000000050" when unclaimed and "100000050" when claimed, so in name order
            // unclaimed rows come first, by rising threshold.
            bonusListPrefab[i].parent.name = giftPackageInShow.bonusList[i].hasGot != 1 ? "0" + giftPackageInShow.bonusList[i].count.ToString("D8") : "1" + giftPackageInShow.bonusList[i].count.ToString("D8");
        }

        for (int i = 0; i < giftPackageInShow.rewardList.Count; i++)
        {
            if (i >= rewardListPrefab.Count)
            {
                var reward = new BagItemGroup();
                var obj = NGUITools.AddChild(buyGoodsTable.gameObject, BuyGoodsPrefab);
                reward.InitGroup(obj);
                rewardListPrefab.Add(reward);
            }
            rewardListPrefab[i].parent.SetActive(true);
            rewardListPrefab[i].SetData(giftPackageInShow.rewardList[i], false);
            rewardListPrefab[i].UseItemTips(i > 2 ? UIWidget.Pivot.Left : UIWidget.Pivot.Right);
            // Zero-padded indices keep name order the same as list order, for example "00000002"
            // before "00000010".
            rewardListPrefab[i].parent.name = i.ToString("D8");
        }

        btnBuy.isEnabled = CheckBuyBtnEnable();
        rewardTable.Reposition();
        buyGoodsTable.Reposition();
        // Runs after every bonus row has set canGet, so the scan sees current values for the shown
        // package.
        SetIconShowType();
    }

    /// <summary>
    /// Hides every pooled row so that leftovers from a package with more rows are not shown.
    /// SetData then turns on only the rows it fills.
    /// </summary>
    void ClearStatue()
    {
        for (int i = 0; i < bonusListPrefab.Count; i++)
        {
            var prefab = bonusListPrefab[i];
            prefab.parent.SetActive(false);
        }

        for (int i = 0; i < rewardListPrefab.Count; i++)
        {
            var rPrefab = rewardListPrefab[i];
            rPrefab.parent.SetActive(false);
        }
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 161, GroupBuyingPurchase, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 162, GroupBuyingReceiveBonus, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 163, GroupBuyingCurrentSold, false);
        // A per-second callback that drives the sold-count polling in UpDateGoodsSoldCount.
        OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, UpDateGoodsSoldCount);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        UINormalEffect.BeginEffect(this, "UI_LimitTuan_R", effect);
        PlayButtonEffect();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 161, GroupBuyingPurchase);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 162, GroupBuyingReceiveBonus);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 163, GroupBuyingCurrentSold);
        OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, UpDateGoodsSoldCount);
    }

    protected override void Refresh()
    {
        base.Refresh();
        // Reads the manager's data again, so changes made by the server handlers appear. The shown
        // package is then picked by selectIndex.
        limitGroupInfo = PluginSingleton<ActivityMgr>.Instance.limitGroupBuyInfo;
        giftPackageInShow = limitGroupInfo.giftPackageItemList[selectIndex];
        ClearStatue();
        SetData();
    }

    public void RefreshTimer()
    {
        lblActivityTime.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.limitGroupBuyInfo.endTime);
    }

    void UpDateGoodsSoldCount(object _obj)
    {
        // Ticks 1 to 4 do nothing, and tick 5 sends the request and resets the counter, so polling
        // happens about every five seconds.
        freshSoldCountTime++;
        if (freshSoldCountTime >= 5)
        {
            PluginSingleton<ActivityMgr>.Instance.Send_C0ca3_GroupBuyingCurrentSold();
            freshSoldCountTime = 0;
        }
    }

    void PlayButtonEffect()
    {

        // All three checkmark panels sit 10 above the window's depth, in both sortingOrder and
        // depth, so the effects draw above the window.
        effectPanel_108.sortingOrder = effectPanel_108.depth = Depth + 10;
        effectPanel_107.sortingOrder = effectPanel_107.depth = Depth + 10;
        effectPanel_104.sortingOrder = effectPanel_104.depth = Depth + 10;

        // Only the picked package's toggle plays its effect, and the others are stopped.
        for (int i = 0; i < limitGroupInfo.giftPackageItemList.Count; i++)
        {
            if (i == selectIndex)
            {
                UINormalEffect.BeginEffect(this, effectName[selectIndex], btnArr[selectIndex].gameObject);
            }
            else
            {
                UINormalEffect.StopEffect(btnArr[i].gameObject);
            }
        }
    }

    public void SetAndOpenBuyWindow()
    {
        // The remaining purchase allowance, max - purchase, is passed as the quantity limit.
        StoreGoods storeGoodsInfo = new StoreGoods();
        storeGoodsInfo.SetGroupBuyInfoData(
            giftPackageInShow.rewardList,
            nameArr[selectIndex],
            giftPackageInShow.price,
            giftPackageInShow.max - giftPackageInShow.purchase,
            giftPackageInShow.gid,
            PrizeType.Crystal,
            sprArr[selectIndex],
            giftPackageInShow.sold
            );
        // More than one purchase left opens BuyWindow and exactly one opens SureBuyWindow. Zero or
        // fewer opens nothing, which matches the button being disabled by CheckBuyBtnEnable.
        if (giftPackageInShow.max - giftPackageInShow.purchase > 1)
            BaseWindowWrapper<BuyWindow>.instance.OpenWnd(storeGoodsInfo);
        else if (giftPackageInShow.max - giftPackageInShow.purchase == 1)
            BaseWindowWrapper<SureBuyWindow>.instance.OpenWnd(storeGoodsInfo);
    }

    /// <summary>
    /// Enabled only while purchase &lt; max. For example, max 3 with purchase 3 disables the
    /// button.
    /// </summary>
    public bool CheckBuyBtnEnable()
    {
        if (giftPackageInShow.max <= giftPackageInShow.purchase)
            return false;

        return true;
    }

    public void RefreshPriceColor()
    {
        // The price is read back from the label that SetData filled, so this must run after
        // lblPrice.text is set.
        if (string.IsNullOrEmpty(lblPrice.text))
        {
            return;
        }

        int itemCount = 0;
        try
        {
            itemCount = int.Parse(lblPrice.text);
        }
        catch (Exception error)
        {
            Debug.LogError(error.ToString());
            return;
        }

        var Enough = ItemMgr.CheckItemCount(PrizeType.Crystal, itemCount, 0, false, 0);
        if (!Enough)
        {
            // Red when the player's Crystal count is below the price, white otherwise.
            lblPrice.color = Color.red;
        }
        else
        {
            lblPrice.color = Color.white;
        }
    }

    /// <summary>
    /// Scans every package's bonus list, not just the shown one, for any canGet entry, and passes
    /// the result to ActivityMgr as the activity's record flag.
    /// </summary>
    private void SetIconShowType()
    {
        bool hasBonus = false;
        for (int i = 0; i < limitGroupInfo.giftPackageItemList.Count; i++)
        {
            for (int j = 0; j < limitGroupInfo.giftPackageItemList[i].bonusList.Count; j++)
            {
                if (limitGroupInfo.giftPackageItemList[i].bonusList[j].canGet)
                {
                    hasBonus = true;
                    break;
                }
            }
        }
        if (!hasBonus)
        {
            PluginSingleton<ActivityMgr>.Instance.SetLimitGroupBuyActivityRecord(false);
        }
        else
        {
            PluginSingleton<ActivityMgr>.Instance.SetLimitGroupBuyActivityRecord(true);
        }
    }

    public void GroupBuyingPurchase(NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_GroupBuyingPurchase.data>();
        // The reply's count is added to both the total sold and the player's own purchases on the
        // shown package before it is redrawn.
        giftPackageInShow.sold += data.count;
        giftPackageInShow.purchase += data.count;
        Refresh();
    }

    public void GroupBuyingReceiveBonus(NetworkPacket _msg)
    {
        Refresh();
    }

    public void GroupBuyingCurrentSold(NetworkPacket _msg)
    {
        Refresh();
    }
}
