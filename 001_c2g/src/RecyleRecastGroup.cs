/*
 * Drives the recast panel of the recycle window: the player picks a card, equipment or guardian
 * from a wrapped list, sees it in a detail slot, and pays crystals to have it reborn. OnInitUI
 * must run first, because it looks up every widget and builds one ProductTypeGroup per card reward
 * type. SetActive(true) then registers the server reply handlers and resets the list to cards.
 * Each selection goes through the RecastObj setter, which rebuilds the detail view, the reward
 * toggles and the crystal cost from the shared recastObj, stateTable and selectedTypeList.
 * Confirming sends a rebirth request, and each successful reply plays an effect, clears the
 * selection and opens the success window.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using core.ProtoEnum;

public class RecyleRecastGroup : RecyleBaseGroup
{
    /// <summary>
    /// Wraps one reward toggle in the Reward area, pairing a rebirth product type with its button
    /// and checkmark sprite.
    /// </summary>
    public class ProductTypeGroup
    {
        public GameObject parent;
        public UIButtonEx button;
        public bool unlock;
        public CardRebirthType productType;
        public UISprite sptCheckMark;

        /// <summary>
        /// Expects _parent to carry a UIButtonEx and a child named Checkmark; both are fetched once
        /// here and reused by SetGroupValue.
        /// </summary>
        public ProductTypeGroup(CardRebirthType _productType, GameObject _parent)
        {
            parent = _parent;
            productType = _productType;
            sptCheckMark = _parent.GetChildControl<UISprite>("Checkmark");
            button = _parent.GetComponent<UIButtonEx>();
        }

        /// <summary>
        /// Disables the button when the reward is not available and shows the checkmark when it is
        /// selected. EventDelegate.Set replaces any earlier click handler, so selecting another
        /// item does not stack handlers.
        /// </summary>
        public void SetGroupValue(bool _unlock, bool _selected, EventDelegate.Callback del)
        {
            unlock = _unlock;
            button.isEnabled = _unlock;
            sptCheckMark.gameObject.SetActive(_selected);
            EventDelegate.Set(button.onClick, del);
        }
    }

    private const int Max_Selected_Count = 5;
    /// <summary>
    /// The three list tabs (hero, equipment, guardian); a click on one changes only the list's view
    /// type.
    /// </summary>
    private UIButton[] btnRecyleType = new UIButton[3];
    private UIButton btnRecast;
    /// <summary>
    /// Toggle components on the same three tab objects, used to turn the hero tab back on when the
    /// panel opens.
    /// </summary>
    private UIToggle[] tgeItemType = new UIToggle[3];
    /// <summary>
    /// Detail slot showing the item currently picked for recast; its icon is also the anchor for
    /// the success effect.
    /// </summary>
    private RecyleItemBase selectedItem;
    // 提示
    private UILabelEx lblTip1;
    private UILabelEx lblTip2;
    private UILabelEx lblSpand;
    private UILabelEx lblExplain;
    private UILabelEx lblGuardianDes;
    // 无装备时,装备面板提示
    private UISprite sptIfNoEquip;

    private WrapRecyleItemListViewer<RecyleItemBase> itemListView = new WrapRecyleItemListViewer<RecyleItemBase>();

    /// <summary>
    /// The item picked for recast, or null; most methods read this field directly rather than
    /// taking the item as a parameter.
    /// </summary>
    private RecyleItemData recastObj;

    /// <summary>
    /// Cost last computed by RefreshCrystalCost, and the amount checked and shown in
    /// OnExcuseRecast; Clear resets it to zero.
    /// </summary>
    private int curCrystalCost = 0;

    private BaseWindow _baseWnd;

    string Recast_Effect_Name = "UI_CardRebirth_1";

    /// <summary>
    /// Assigning the item that is already selected deselects it. Example: clicking item A sets
    /// recastObj to A, and clicking A again sets it to null. Assigning null always leaves null. In
    /// every case the detail view is rebuilt.
    /// </summary>
    public RecyleItemData RecastObj
    {
        set
        {
            if (!ReferenceEquals(recastObj, value))
                recastObj = value;
            else
                recastObj = null;
            SetSelectedItemDetail(recastObj);
        }
    }

    #region 显示产出的UI

    /// <summary>
    /// One toggle group per card reward type, filled once in OnInitUI with six entries;
    /// RefreshSelectedProductsList iterates over its keys.
    /// </summary>
    private Dictionary<CardRebirthType, ProductTypeGroup> prodectToggleList =
        new Dictionary<CardRebirthType, ProductTypeGroup>();

    private GameObject products;

    /// <summary>
    /// Whether the player currently keeps each reward type checked. ResetProdectStateList sets
    /// every type back to true on each selection, and the toggle handlers flip single entries.
    /// </summary>
    private Dictionary<CardRebirthType, bool> selectedTypeList = new Dictionary<CardRebirthType, bool>();

    // 用来保存当前产出玩家是否已拥有状态
    private Dictionary<CardRebirthType, bool> stateTable = new Dictionary<CardRebirthType, bool>();

    #endregion

    /// <summary>
    /// Must run before any other member, since it resolves every widget the rest of the class
    /// dereferences. Paths are relative to _parent, so renaming a child in the prefab breaks the
    /// matching lookup here.
    /// </summary>
    public override void OnInitUI(RecyleWindow _window, GameObject _parent)
    {
        base.OnInitUI(_window, _parent);
        _baseWnd = _window;

        lblTip1 = _parent.GetChildControl<UILabelEx>("Lbl_Tips");
        lblTip2 = _parent.GetChildControl<UILabelEx>("Lbl_Tips2");
        lblSpand = _parent.GetChildControl<UILabelEx>("Btn_Relive/Lbl_Spend");
        lblExplain = _parent.GetChildControl<UILabelEx>("Lbl_Explain");
        lblGuardianDes = _parent.GetChildControl<UILabelEx>("Lbl_Guardian");
        // 选择的物品
        selectedItem = new RecyleItemBase();
        selectedItem.InitGroup(_parent.GetChildControl<Transform>("Prefab_OwnCard").gameObject);

        itemListView.Init(_parent.GetChildControl<UIPanel>("UISv_CardList/Panel"));
        _window.subUIPanels.Add(itemListView.itemListPanel);
        // Each tab handler only sets the list's view type; no selection or cost state is touched.
        btnRecyleType[0] = _parent.GetChildControl<UIButton>("UISv_CardList/Tge_Hero");
        EventDelegate.Set(btnRecyleType[0].onClick, () =>
        {
            itemListView.ViewType = Recyle_ViewType.Card;
        });
        btnRecyleType[1] = _parent.GetChildControl<UIButton>("UISv_CardList/Tge_Equip");
        EventDelegate.Set(btnRecyleType[1].onClick, () =>
        {
            itemListView.ViewType = Recyle_ViewType.Equip;
        });
        btnRecyleType[2] = _parent.GetChildControl<UIButton>("UISv_CardList/Tge_Guardian");
        EventDelegate.Set(btnRecyleType[2].onClick, () =>
        {
            itemListView.ViewType = Recyle_ViewType.Guardian;
        });
        tgeItemType[0] = _parent.GetChildControl<UIToggle>("UISv_CardList/Tge_Hero");
        tgeItemType[1] = _parent.GetChildControl<UIToggle>("UISv_CardList/Tge_Equip");
        tgeItemType[2] = _parent.GetChildControl<UIToggle>("UISv_CardList/Tge_Guardian");
        sptIfNoEquip = _parent.GetChildControl<UISprite>("UISv_CardList/Spt_IfNoEquip");
        btnRecast = _parent.GetChildControl<UIButton>("Btn_Relive");
        // The recast button is wired once here; whether it is clickable is decided by Clear,
        // SetSelectedItemDetail and the reply handlers.
        EventDelegate.Set(btnRecast.onClick, OnExcuseRecast);

        products = _parent.GetChildControl<Transform>("Reward").gameObject;

        // Each reward child is keyed by its CardRebirthType. These six keys must match the ones
        // ResetProdectStateList writes into stateTable, because RefreshSelectedProductsList reads
        // stateTable for every key of this dictionary.
        var rune = _parent.GetChildControl<Transform>("Reward/Tge_Rune").gameObject;
        var ruleCrystalType = CardRebirthType.CardRebirthType_GotRune;
        ProductTypeGroup runeGroup = new ProductTypeGroup(ruleCrystalType, rune);
        prodectToggleList[ruleCrystalType] = runeGroup;

        var expDust = _parent.GetChildControl<Transform>("Reward/Tge_ExpDust").gameObject;
        var expCrystalType = CardRebirthType.CardRebirthType_GotExpDust;
        ProductTypeGroup expGroup = new ProductTypeGroup(expCrystalType, expDust);
        prodectToggleList[expCrystalType] = expGroup;

        var evoStone = _parent.GetChildControl<Transform>("Reward/Tge_EvoStone").gameObject;
        var evoCrystalType = CardRebirthType.CardRebirthType_GotEvolveStone;
        ProductTypeGroup evoStoneGroup = new ProductTypeGroup(evoCrystalType, evoStone);
        prodectToggleList[evoCrystalType] = evoStoneGroup;

        var card = _parent.GetChildControl<Transform>("Reward/Tge_Card").gameObject;
        var cardCrystalType = CardRebirthType.CardRebirthType_GotCardCost;
        ProductTypeGroup cardGroup = new ProductTypeGroup(cardCrystalType, card);
        prodectToggleList[cardCrystalType] = cardGroup;

        var skillGold = _parent.GetChildControl<Transform>("Reward/Tge_Gold").gameObject;
        var skillGoldCrystalType = CardRebirthType.CardRebirthType_GotSkillCostGold;
        ProductTypeGroup skillGoldGroup = new ProductTypeGroup(skillGoldCrystalType, skillGold);
        prodectToggleList[skillGoldCrystalType] = skillGoldGroup;

        var soulStone = _parent.GetChildControl<Transform>("Reward/Tge_Breakthrough").gameObject;
        var soulStoneCrystalType = CardRebirthType.CardRebirthType_GotSoulStone;
        ProductTypeGroup soulStoneGroup = new ProductTypeGroup(soulStoneCrystalType, soulStone);
        prodectToggleList[soulStoneCrystalType] = soulStoneGroup;
    }

    /// <summary>
    /// Puts the panel into its empty state: it hides the tips, reward area and descriptions,
    /// empties the cost label and disables the recast button. SetSelectedItemDetail calls it first
    /// on every change, so anything hidden here must be shown again there.
    /// </summary>
    public override void Clear()
    {
        base.Clear();

        lblTip1.SetActive(false);
        lblTip2.SetActive(false);
        selectedItem.Clear();
        sptIfNoEquip.gameObject.SetActive(false);
        btnRecast.isEnabled = false;
        lblSpand.text = string.Empty;
        curCrystalCost = 0;
        products.SetActive(false);
        lblExplain.SetActive(false);
        lblGuardianDes.SetActive(false);
    }

    /// <summary>
    /// Rebuilds the detail view from the current selection without changing it.
    /// </summary>
    public override void Refresh()
    {
        SetSelectedItemDetail(recastObj);
    }

    /// <summary>
    /// Reply and currency handlers are registered only while the panel is active, so results that
    /// arrive while it is hidden are not received by this panel.
    /// </summary>
    public override void SetActive(bool _active)
    {
        base.SetActive(_active);

        if (_active == true)
        {
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                3, 0x19, S0319_CardRebirth);
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                3, 0x1e, S031e_EquipRebirth);
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                0x11, 0xb3, S11b3_GuardianRebirth);

            //刷新货币
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                2, 3, OnCurrencyChange);

            // Opening always starts on the card tab with nothing selected. recastObj is cleared
            // directly, bypassing the setter's toggle, before Refresh shows the empty state.
            itemListView.recyleType = Recyle_Type.Recast;
            itemListView.ViewType = Recyle_ViewType.Card;
            // Keeps the hero toggle's visual state in line with the Card view type set just above.
            tgeItemType[0].value = true;
            itemListView.ItemClickEvent = OnClickItem;
            itemListView.ItemWrapEnterEvent = OnCardEnterEvent;
            itemListView.ItemWrapOutEvent = OnCardOutEvent;
            EventDelegate.Add(itemListView.RefreshCallback, OnRefreshListView);
            recastObj = null;
            Refresh();
            // 刷新列表显示
            itemListView.RefreshListView();
        }
        else
        {
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                3, 0x19, S0319_CardRebirth);
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                3, 0x1e, S031e_EquipRebirth);
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                0x11, 0xb3, S11b3_GuardianRebirth);
            //刷新货币
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                2, 3, OnCurrencyChange);

            // On hide, the list cell's highlight is dropped and the selection is forgotten, so
            // reopening starts clean.
            if (recastObj != null)
            {
                var itemGroup = itemListView.GetItemGroup(recastObj);
                if (itemGroup != null)
                    itemGroup.SetSelectedFlag(false);
                recastObj = null;
            }
        }
    }

    protected override void OnOpenRuleWnd()
    {
        base.OnOpenRuleWnd();

        // Opens the rules window on its recast page.
        BaseWindowWrapper<RecyleRuleWindow>.instance.OpenWindow(Recyle_Type.Recast);
    }

    /// <summary>
    /// 设置选中的物品信息.
    /// </summary>
    /// <param name="_itemData"></param>
    private void SetSelectedItemDetail(RecyleItemData _itemData)
    {
        // Clear runs first, so a null item leaves only the first tip visible.
        Clear();
        if (_itemData == null)
        {
            lblTip1.SetActive(true);
            return;
        }
        // Uses the field rather than _itemData; the two match on every path, since both callers
        // pass recastObj.
        btnRecast.isEnabled = (recastObj != null);
        lblTip2.SetActive(true);
        selectedItem.SetGroupValue(_itemData);
        // 设置点击事件
        selectedItem.SetOnClickCall(new EventDelegate.Callback(() =>
        {
            if (recastObj != null)
            {
                var itemGroup = itemListView.GetItemGroup(recastObj);
                if (itemGroup != null)
                    itemGroup.SetSelectedFlag(false);
            }

            RecastObj = null;
        }));

        // Order matters here, because the state tables must be filled before
        // RefreshSelectedProductsList reads them for the toggles.
        ResetProdectStateList();
        RefreshSelectedProductsList(_itemData);
    }

    /// <summary>
    /// 重置重生可能产出的状态列表.
    /// </summary>
    private void ResetProdectStateList()
    {
        // Looks up the selected item as a player card by sid; when no card is found, both tables
        // keep their previous contents. Each stateTable entry compares a spent amount with zero,
        // and the card-cost entry compares the current star with the card's starting star.
        // Example: a starting star of 3 and a current star of 5 mark card cost as available.
        var card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)recastObj.sid);
        if (card == null)
        {
            return;
        }
        // 1.升星消耗的精魄
        stateTable[CardRebirthType.CardRebirthType_GotCardCost] = card.starLevel > card.cardData.StarLevel[0] ? true : false;
        // 2.符文
        stateTable[CardRebirthType.CardRebirthType_GotRune] = card.GetRuneCost().Count > 0 ? true : false;
        // 3.进阶石
        stateTable[CardRebirthType.CardRebirthType_GotEvolveStone] = card.GetEvolveStoneCost() > 0 ? true : false;
        // 4.技能金币
        stateTable[CardRebirthType.CardRebirthType_GotSkillCostGold] = card.GetTotalUpgradeSkillCostGold() > 0 ? true : false;
        // 5.经验粉尘
        stateTable[CardRebirthType.CardRebirthType_GotExpDust] = card.GetTotalExp() > 0 ? true : false;
        // 6.灵魂石
        stateTable[CardRebirthType.CardRebirthType_GotSoulStone] = card.GetBreakInfoCost(PrizeType.SoulStone) > 0 ? true : false;

        //重置可选项
        selectedTypeList[CardRebirthType.CardRebirthType_GotCardCost] = true;
        selectedTypeList[CardRebirthType.CardRebirthType_GotRune] = true;
        selectedTypeList[CardRebirthType.CardRebirthType_GotEvolveStone] = true;
        selectedTypeList[CardRebirthType.CardRebirthType_GotSkillCostGold] = true;
        selectedTypeList[CardRebirthType.CardRebirthType_GotExpDust] = true;
        selectedTypeList[CardRebirthType.CardRebirthType_GotSoulStone] = true;
    }

    /// <summary>
    /// 刷新 选中物品时的 玩家状态.
    /// </summary>
    private void RefreshSelectedProductsList(RecyleItemData _itemData)
    {
        // Only cards show the reward toggles. Equipment shows the explanation label and guardians
        // the guardian description, each chosen by item type.
        var isCardInfo = _itemData.itemType == Recyle_ItemType.Card;
        products.SetActive(isCardInfo);
        lblExplain.SetActive(_itemData.itemType == Recyle_ItemType.Equip);
        lblGuardianDes.SetActive(_itemData.itemType == Recyle_ItemType.Guardian);
        if (isCardInfo)
        {
            // Each toggle starts enabled and checked exactly when its reward is available. Because
            // `group` is declared inside the loop, each click closure keeps its own group.
            foreach (CardRebirthType type in prodectToggleList.Keys)
            {
                var group = prodectToggleList[type];
                var unlock = stateTable[type];
                group.SetGroupValue(unlock, unlock, delegate()
                {
                    // Unchecking asks for confirmation first, and the type is removed and the cost
                    // recomputed only on Accept; checking again takes effect immediately.
                    if (group.sptCheckMark.gameObject.activeSelf)
                    {
                        var productDesc = GameMessage.GetLang(group.productType.ToString());
                        var tip = GameMessage.GetLang("Recyle_Recast_CancelProduct", productDesc);
                        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(tip, GameMessage.GetLang("Cancel"), GameMessage.GetLang("Accept"),
                            UnityEngineExtends.DoNothing, delegate
                            {
                                group.sptCheckMark.gameObject.SetActive(false);
                                DelSelectedProduct(group.productType);
                                RefreshCrystalCost();
                            });
                    }
                    else
                    {
                        group.sptCheckMark.gameObject.SetActive(true);
                        AddSelectedProduct(group.productType);
                        RefreshCrystalCost();
                    }
                });
            }
        }
        // Runs for every item type, so equipment and guardians get their cost computed here too.
        RefreshCrystalCost();
    }

    // 计算重生所使用的宝珠
    private float CalcRecastGuardianCostCrystal()
    {
        // Guardian cost is a per-level part plus one tame entry and one grow entry, clamped to the
        // pet minimum and maximum from config.
        int Crystal = 0;
        int minCrystalCost = RefCardrebirthfactor.GetRef("PetMinCrystalCost").ValueList[0];
        int maxCrystalCost = RefCardrebirthfactor.GetRef("PetMaxCrystalCost").ValueList[0];
        int leveCrystal = RefCardrebirthfactor.GetRef("PetLeveCrystallCost").ValueList[0];
        List<int> tameCrystal = RefCardrebirthfactor.GetRef("PetTameCrystalCost").ValueList;
        List<int> growCrystal = RefCardrebirthfactor.GetRef("PetGrowCrystalCost").ValueList;
        GuardianInfo guardian = PluginSingleton<GuardianMgr>.Instance
            .GetGuardianInfoBySid(recastObj.sid);
        // leveCrystal is divided by 10000 as an integer before multiplying, so the fraction is
        // dropped: 25000 gives 2 per level, and level 5 adds 2 × 4 = 8.
        Crystal += leveCrystal / 10000 * (guardian.guardianLevel.Level - 1);

        int tameCrystalCount = tameCrystal.Count;
        // A level n above 1 takes entry n − 2, and levels past the list length take the last
        // entry. Example with three entries: tame level 2 uses index 0, level 3 uses index 1 and
        // level 7 uses index 2. Level 1 adds nothing.
        if (guardian.data.tameLevel > 1)
        {
            if (guardian.data.tameLevel <= tameCrystalCount)
            {
                Crystal += tameCrystal[guardian.data.tameLevel - 2];
            }
            else
            {
                Crystal += tameCrystal[tameCrystal.Count - 1];
            }
        }
        // The count variable is reused for the grow list, which follows the same rule as the tame
        // levels.
        tameCrystalCount = growCrystal.Count;
        if (guardian.data.growLevel > 1)
        {
            if (guardian.data.growLevel <= tameCrystalCount)
            {
                Crystal += growCrystal[guardian.data.growLevel - 2];
            }
            else
            {
                Crystal += growCrystal[growCrystal.Count - 1];
            }
        }
        // Clamped to [PetMinCrystalCost, PetMaxCrystalCost]; GetRecastCostCrystal then clamps
        // again against the general limits.
        Crystal = Mathf.Max(Crystal, minCrystalCost);
        return Crystal <= maxCrystalCost ? Crystal : maxCrystalCost;
    }

    /// <summary>
    /// 刷新宝珠消耗.
    /// </summary>
    private void RefreshCrystalCost()
    {
        // Recomputes the cost, writes it to the label and recolors it; this is called after every
        // selection and toggle change.
        curCrystalCost = GetRecastCostCrystal();
        lblSpand.text = curCrystalCost.ToString();
        RefreshCostPriceColor();
    }

    // 刷新宝珠消耗颜色
    private void RefreshCostPriceColor()
    {
        if (recastObj == null)
        {
            return;
        }
        // Reads the amount back from the label text rather than from the field, which this local
        // shadows. An empty or non-numeric label logs the exception and leaves the color
        // unchanged.
        int curCrystalCost = 0;
        try
        {
            curCrystalCost = int.Parse(lblSpand.text);
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.ToString());
            return;
        }
        // The label turns red when the player holds fewer crystals than the cost, and white
        // otherwise.
        var isEnough = ItemMgr.CheckItemCount(PrizeType.Crystal, curCrystalCost);
        if (!isEnough)
        {
            lblSpand.color = Color.red;
        }
        else
        {
            lblSpand.color = Color.white;
        }
    }

    /// <summary>
    /// 向可重生产出列表里添加产出类型.
    /// </summary>
    /// <param name="_type"></param>
    private void AddSelectedProduct(CardRebirthType _type)
    {
        // Entries are overwritten but never removed, so the dictionary keeps all six keys.
        selectedTypeList[_type] = true;
    }

    /// <summary>
    /// 从可重生产出列表里删除产出类型.
    /// </summary>
    /// <param name="_type"></param>
    private void DelSelectedProduct(CardRebirthType _type)
    {
        selectedTypeList[_type] = false;
    }

    /// <summary>
    /// 根据当前重生选项计算需要消耗的宝珠.
    /// </summary>
    /// <returns></returns>
    private float CalcRecastCardCostCrystal()
    {
        // Sums config-weighted parts for the selected card, and returns 0 when the sid matches no
        // player card. Quality and star parts are always added. Spent cards, runes, evolve stones,
        // skill gold and exp are added only while their type is checked. Dream chips, lighten
        // scrolls and break equipment are added regardless of the toggles.
        float Crystal = 0f;
        var card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)recastObj.sid);
        if (card == null)
        {
            return Crystal;
        }

        // The cost lists are indexed by a 1-based quality or star, so index = value − 1. The
        // factors are scaled by 10000, except skill gold, which uses 100000.
        var reliveSources = RefCardrebirthfactor.GetRef("QualityCrystalCostList").ValueList;
        var starLevelCost = RefCardrebirthfactor.GetRef("StarLevelCardCrystalCost").ValueList;
        var runeCost = RefCardrebirthfactor.GetRef("RuneCrystalCostList").ValueList;
        int evoStoneFactor = RefCardrebirthfactor.GetRef("EvolveStoneFactor").ValueList[0];
        int skillGoldStoneFactor = RefCardrebirthfactor.GetRef("UpgradeSkillGoldFactor").ValueList[0];
        int expDustFactor = RefCardrebirthfactor.GetRef("ExpFactor").ValueList[0];
        var sameCardCost = RefCardrebirthfactor.GetRef("SameCardCostList").ValueList;
        var equipCost = RefCardrebirthfactor.GetRef("EquipCostList").ValueList;
        float dreamChipCrystalCost = RefCardrebirthfactor.GetRef("DreamChipCrystalCost").ValueList[0] / 10000f;
        float lightenCrystalCost = RefCardrebirthfactor.GetRef("lightenCrystalCost").ValueList[0] / 10000f;

        // 1.卡牌品质
        Crystal += reliveSources[card.quality - 1];
        // 2.当前卡牌升星数
        Crystal += starLevelCost[card.starLevel - 1];
        // 3.已经消耗的卡牌
        // 升星消耗的精魄
        if (selectedTypeList[CardRebirthType.CardRebirthType_GotCardCost])
        {
            var costStarCard = 0;
            // One step per star gained since the card's starting star. Example: starting star 3
            // and current star 5 run i = 3 and 4; with CardExpense 1 and 2 and sameCardCost[0] =
            // 10, this adds 30. Cards starting at star 4 or higher use sameCardCost[1].
            for (int i = card.cardData.StarLevel[0]; i < card.starLevel; i++)
            {
                var upInfo = RefStarLvlUpInfo.GetUpgradeInfo(card.cardData.StarLevel[0], i);
                if (upInfo == null) continue;
                if (card.cardData.StarLevel[0] < 4)
                {
                    costStarCard += upInfo.CardExpense * sameCardCost[0];
                }
                else
                {
                    costStarCard += upInfo.CardExpense * sameCardCost[1];
                }
            }
            Crystal += costStarCard;

            var breakthroughCard = 0;
            // Only the first Card-type break cost item is priced; its value is assigned, not
            // added, before the loop stops.
            var costItems = card.GetAllBreakCostItems();
            for (int i = 0; i < costItems.Count; i++)
            {
                var item = costItems[i];
                if (item.ItemType == PrizeType.Card)
                {
                    var refItem = RefCard.GetCardData(item.ItemID);
                    if (refItem.StarLevel[0] < 4)
                    {
                        breakthroughCard = item.count * sameCardCost[0];
                    }
                    else
                    {
                        breakthroughCard = item.count * sameCardCost[1];
                    }
                    break;
                }
            }
            Crystal += breakthroughCard;
        }

        if (selectedTypeList[CardRebirthType.CardRebirthType_GotRune])
        {
            // 符文
            var runeValue = 0;
            var runeList = card.GetRuneCost();
            // Each rune id adds the cost for its quality, and ids missing from the rune table are
            // skipped.
            foreach (var id in runeList)
            {
                var refItem = RefRune.GetRef(id);
                if (refItem == null) continue;
                runeValue += runeCost[(int)refItem.Quality - 1];
            }
            Crystal += runeValue;
        }

        // Adds amount × factor / 10000f. Example: 40 stones with a factor of 2500 add 40 × 2500 /
        // 10000 = 10. Skill gold divides by 100000 instead, so 500000 gold with a factor of 20
        // adds 100.
        if (selectedTypeList[CardRebirthType.CardRebirthType_GotEvolveStone])
        {
            // 3.进阶石
            Crystal += card.GetEvolveStoneCost() * evoStoneFactor / 10000f;
        }
        if (selectedTypeList[CardRebirthType.CardRebirthType_GotSkillCostGold])
        {
            // 4.技能金币
            Crystal += card.GetTotalUpgradeSkillCostGold() * skillGoldStoneFactor / 100000f;
        }
        if (selectedTypeList[CardRebirthType.CardRebirthType_GotExpDust])
        {
            // 5.经验粉尘
            Crystal += card.GetTotalExp() * expDustFactor / 10000f;
        }
        if (selectedTypeList[CardRebirthType.CardRebirthType_GotSoulStone])
        {
            // 6.魂石(还未开放)
        }
        // Only cards with star data contribute dream chip and lighten costs; both rates were
        // already divided by 10000 above.
        if (card.starLangInfo != null)
        {
            Crystal += card.starLangInfo.dreamChipCost * dreamChipCrystalCost;  // 突破卡牌
            Crystal += (card.GetLightenCostMythScrolls() * lightenCrystalCost);  // 点亮
        }

        // 8.进阶材料
        var changeCrystal = 0;
        // As with break cards, only the first Equip-type item is priced: the equipCost for its
        // quality times its count.
        var changeCardList = card.GetAllBreakCostItems();
        for (int i = 0; i < changeCardList.Count; i++)
        {
            var item = changeCardList[i];
            if (item.ItemType == PrizeType.Equip)
            {
                changeCrystal = equipCost[item.quality - 1] * item.count;
                break;
            }
        }
        Crystal += changeCrystal;
        return Crystal;
    }

    /// <summary>
    /// 根据当前重生选项计算需要消耗的宝珠.
    /// </summary>
    /// <returns></returns>
    private float CalcRecastEquipCostCrystal()
    {
        // Equipment cost is built from enhancement gold, wash attributes and, for refined gear,
        // refine materials; it returns 0 when the sid matches no equipment.
        int goldStoneFactor = RefCardrebirthfactor.GetRef("UpgradeSkillGoldFactor").ValueList[0];
        float evoStoneFactor = RefCardrebirthfactor.GetRef("EquipGoldFactor").ValueList[0];
        int attrRateToStone = RefCardrebirthfactor.GetRef("AttrRateToStone").ValueList[0];
        int stoneToCrystal = RefCardrebirthfactor.GetRef("StoneToCrystal").ValueList[0];
        float Crystal = 0f;

        var equip = Singleton<ItemMgr>.Instance.
            GetEquipInfo(recastObj.sid);
        if (equip == null)
        {
            return Crystal;
        }
        // 强化消耗
        float enhanceGold = equip.enhanceCost * evoStoneFactor / 10000f;
        // The enhancement cost is scaled twice: by EquipGoldFactor / 10000 into gold, then by the
        // skill-gold factor / 100000 into crystals.
        Crystal += enhanceGold * goldStoneFactor / 100000f;
        // 优化石
        // 计算优化石当前的属性属性值
        var attrRatio = 0;
        var equipAttr = equip.GetAttrsList();
        // Sums integer percentages of each attribute's wash value against its limit at the
        // reference level, skipping attributes that have no limit row. Example: a value of 30
        // against a limit of 80 gives 3000 / 80 = 37.
        for (int i = 0; i < equipAttr.Count; i++)
        {
            var curAttr = equipAttr[i];
            // 当前孔属性
            var curHoleAttrValue = equip.GetWashAttrAddValue(curAttr.buffType);
            // 当前属性上线
            var attrUplimit = RefEquipWashUpLimit
                .GetEquipWashUpLimit(curAttr.buffType, PluginSingleton<GeneralDefine>.Instance.EquipWashRefrenceLevel);
            if (attrUplimit == null)
            {
                continue;
            }
            var curAttrMaxValue = attrUplimit.Uplimit;
            attrRatio +=  curHoleAttrValue * 100 / curAttrMaxValue;
        }
        // 优化石比例
        var washStoneRatio = attrRatio * attrRateToStone / 10000;
        // washStoneRatio is attrRatio × AttrRateToStone / 10000 in integers, which is then
        // multiplied by StoneToCrystal / 10000f. Example: a ratio of 150 and a rate of 5000 give
        // 75 stones.
        Crystal += (washStoneRatio * stoneToCrystal) / 10000f;
        // 精炼消耗的材料
        if (equip.refineLevel > 0)
        {
            // These parts apply only when refineLevel is above 0, and they are multiplied by the
            // factors without any 10000 divisor.
            Crystal += equip.GetReturnEquipCostCrystal();
            Crystal += equip.GetRefineWashStoneCost() * stoneToCrystal;
            Crystal += equip.GetRefineGoldCost() * goldStoneFactor;
        }
        return Crystal;
    }

    /// <summary>
    /// 获取当前重生所需要的宝珠.
    /// </summary>
    /// <returns></returns>
    private int GetRecastCostCrystal()
    {
        // Picks the calculator by item type, rounds the result up and clamps it to
        // [MinCrystalCost, MaxCrystalCost]. With no selection it returns the minimum.
        int MinCrystal = RefCardrebirthfactor.GetRef("MinCrystalCost").ValueList[0];
        int MaxCrystal = RefCardrebirthfactor.GetRef("MaxCrystalCost").ValueList[0];
        if (recastObj == null)
        {
            return MinCrystal;
        }
        float Crystal = 0f;
        if (recastObj.itemType == Recyle_ItemType.Card)
        {
            Crystal = CalcRecastCardCostCrystal();
        }
        else if (recastObj.itemType == Recyle_ItemType.Equip)
        {
            Crystal = CalcRecastEquipCostCrystal();
        }else if (recastObj.itemType == Recyle_ItemType.Guardian)
        {
            Crystal = CalcRecastGuardianCostCrystal();
        }
        else
        {
            // An unknown item type logs an error and keeps the cost at 0, which the clamp below
            // raises to the minimum.
            Debug.LogError("出错了,只能重生卡牌和装备.");
        }

        // Example: 12.3 rounds up to 13; with a minimum of 20 the cost becomes 20, and any amount
        // above the maximum is cut down to it.
        var cost = Mathf.CeilToInt(Crystal);
        cost = Mathf.Max(cost, MinCrystal);
        return cost <= MaxCrystal ? cost : MaxCrystal;
    }

    /// <summary>
    /// 获取重生卡牌产出的数值.
    /// </summary>
    /// <returns></returns>
    private int GetCardRecastProducesValue()
    {
        // Adds the integer value of each reward type that is both available and checked; this sum
        // is the option value sent with a card rebirth.
        var value = 0;
        foreach (CardRebirthType key in selectedTypeList.Keys)
        {
            if (stateTable[key] && selectedTypeList[key])
            {
                value += (int)key;
            }
        }
        return value;
    }

    /// <summary>
    /// 点击重生按钮回调.
    /// </summary>
    private void OnExcuseRecast()
    {
        // Does nothing without a selection or when the crystal check fails; otherwise it asks for
        // confirmation, showing the item's name and cost.
        if (recastObj == null)
        {
            return;
        }
        if (!Singleton<PlayerInforMgr>.Instance
            .CheckCurrency(PrizeType.Crystal, curCrystalCost, true))
        {
            return;
        }
        string warning = string.Format(GameMessage.GetLang("Recyle_Recast_Warnning_Tip"), recastObj.GetName(), curCrystalCost);
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(warning,
            GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"),
            UnityEngineExtends.DoNothing, delegate
            {
                // For a card, the client first leaves the guild mine search team for that card id,
                // then sends the sid with the chosen reward value. Guardians and equipment send
                // only the sid.
                if (recastObj.itemType == Recyle_ItemType.Card)
                {
                    //卡牌
                    Singleton<GuildTDMgr>.Instance.LeaveTDMineSearchTeam((int)recastObj.sid);
                    var rebirthValue = GetCardRecastProducesValue();
                    Singleton<RecyleMgr>.Instance.Send_C0319_CardRebirth(recastObj.sid, rebirthValue);
                }
                else if (recastObj.itemType == Recyle_ItemType.Guardian)
                {
                    //灵宠
                    btnRecast.isEnabled = false;
                    PluginSingleton<GuardianMgr>.Instance.Send_C11b3_GuardianRebirth(recastObj.sid);
                }
                else
                {
                    Singleton<RecyleMgr>.Instance.Send_C031e_EquipRebirth(recastObj.sid);
                }
                // The button stays disabled until a reply arrives or the selection is rebuilt;
                // only the guardian handler re-enables it on failure.
                btnRecast.isEnabled = false;
            }, false);
    }

    // 收到卡牌重生
    private void S0319_CardRebirth(CrystalNetClient.NetworkPacket _msg)
    {
        // Card results other than success are ignored here. On success the screen is shaded while
        // the effect plays on the detail icon. When the effect finishes, the shade is lifted, the
        // selection cleared, the list reloaded and the success window opened with the returned
        // items.
        var reply = _msg.GetPacketData<c2g.S_CardRebirth.data>();
        if (reply.result == ItemRecycleResult.ITEM_RECYCLE_SUCCESS)
        {
            // 飞球特效 Begin

            var effect = UINormalEffect.BeginEffect(_baseWnd, Recast_Effect_Name, selectedItem.sptIcon.gameObject, 0f, 3f);
            UIEffectControl.Instance.ShadeNGUI(true);
            EventDelegate.Add(effect.OnFinished, delegate
            {
                UIEffectControl.Instance.ShadeNGUI(false);
                RecastObj = null;
                // 刷新列表显示
                itemListView.RefreshListView();
                SellResultData resultD = new SellResultData(reply.recycleItem, Recyle_ViewType.Card, Recyle_Type.Recast);
                BaseWindowWrapper<RecyleSuccessWindow>.instance.OpenSuccessWindow(resultD);
            });
            // 飞球特效 End
        }
    }

    // 收到设备重铸
    private void S031e_EquipRebirth(CrystalNetClient.NetworkPacket _msg)
    {
        // Follows the same flow as the card reply, for equipment rebirth results.
        var reply = _msg.GetPacketData<c2g.S_EquipRebirth.data>();
        if (reply.result == ItemRecycleResult.ITEM_RECYCLE_SUCCESS)
        {
            // 飞球特效 Begin
            UIEffectControl.Instance.ShadeNGUI(true);
            var effect = UINormalEffect.BeginEffect(_baseWnd, Recast_Effect_Name, selectedItem.sptIcon.gameObject, 0f, 3f);
            EventDelegate.Add(effect.OnFinished, delegate
            {
                UIEffectControl.Instance.ShadeNGUI(false);
                RecastObj = null;
                // 刷新列表显示
                itemListView.RefreshListView();
                SellResultData resultD = new SellResultData(reply.recycleItem, Recyle_ViewType.Card, Recyle_Type.Recast);
                BaseWindowWrapper<RecyleSuccessWindow>.instance.OpenSuccessWindow(resultD);
            });
            // 飞球特效 End
        }
    }

    // 收到灵宠重生
    private void S11b3_GuardianRebirth(CrystalNetClient.NetworkPacket _msg)
    {
        // Follows the same effect flow as the card reply; on failure it re-enables the recast
        // button and shows a system notice.
        var reply = _msg.GetPacketData<c2g.S_GuardianRebirth.data>();
        if (reply.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            UIEffectControl.Instance.ShadeNGUI(true);
            // 飞球特效 Begin
            var effect = UINormalEffect.BeginEffect(baseWindow, Recast_Effect_Name, selectedItem.sptIcon.gameObject, 0f, 3f);
            EventDelegate.Add(effect.OnFinished, delegate
            {
                UIEffectControl.Instance.ShadeNGUI(false);
                RecastObj = null;
                // 刷新列表显示
                itemListView.RefreshListView();
                SellResultData resultD = new SellResultData(reply.recycleItem, Recyle_ViewType.Guardian, Recyle_Type.Recast);
                BaseWindowWrapper<RecyleSuccessWindow>.instance.OpenSuccessWindow(resultD);
            });
            // 飞球特效 End
        }
        else
        {
            btnRecast.isEnabled = true;
            GameMessage.ShowSystemNotice(GameMessage.GetLang("GUARDIANREBIRTH"), MessageWindowType.SystemPrompt);
        }
    }

    // 点击回收物品
    private void OnClickItem(RecyleItemBase _group, RecyleItemData _itemData, int _index)
    {
        // A black mask marks an item that cannot be recast. The notice shown depends on whether
        // the item is in battle or protected; otherwise the click is silently ignored.
        if (_group.sptBlackMask.gameObject.activeSelf)
        {
            if (_group.sptInBattle.gameObject.activeSelf)
            {
                GameMessage.ShowSystemNotice(GameMessage.GetLang("guardianInBattle"), MessageWindowType.FlyUp);
            }
            else if (_group.sptInProtect.gameObject.activeSelf)
            {
                GameMessage.ShowSystemNotice(GameMessage.GetLang("guardianInProtect"), MessageWindowType.FlyUp);
            }
            return;
        }
        // The previous cell is unhighlighted before the setter runs, so only one cell shows the
        // flag.
        if (recastObj != null)
        {
            var itemGroup = itemListView.GetItemGroup(recastObj);
            if (itemGroup != null)
                itemGroup.SetSelectedFlag(false);
        }
        RecastObj = _itemData;
        // Reads recastObj after the setter has run, so clicking the selected item again toggles it
        // off and leaves the flag cleared.
        _group.SetSelectedFlag(recastObj != null);
    }

    // 鼠标进入事件
    private void OnCardEnterEvent(RecyleItemBase _group, RecyleItemData _itemData, int _index)
    {
        // 刷新CardGroup的选中效果
        _group.SetSelectedFlag(ReferenceEquals(recastObj, _itemData));
    }

    // 鼠标退出事件
    private void OnCardOutEvent(RecyleItemBase _group, RecyleItemData _itemData, int _index)
    {

    }

    // 刷新Grid后的回调
    private void OnRefreshListView()
    {
        // Called after the list redraws: it reapplies the highlight to the selected item's cell
        // and shows the empty hint when the list has no entries.
        if (recastObj != null)
        {
            var itemGroup = itemListView.GetItemGroup(recastObj);
            if (itemGroup != null) itemGroup.SetSelectedFlag(true);
        }
        sptIfNoEquip.gameObject.SetActive(itemListView.wrapData.Count == 0);
    }

    // 收到货币刷新
    private void OnCurrencyChange(CrystalNetClient.NetworkPacket _packet)
    {
        // Only recolors the cost label against the new balance; the cost itself is not recomputed.
        RefreshCostPriceColor();
    }
}
