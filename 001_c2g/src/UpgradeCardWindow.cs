/*
 * Lets the player pick a card and raise its experience, either by consuming up to ten other cards
 * as material or by spending experience dust, with a live preview before a rank-up request is
 * sent. One list view is rebound between two modes: RefreshWindow sets it up for picking the
 * target card, and once OnSelectEvent stores selectCard, SelectUpgradeCard gives it a material
 * predicate, sort order and click handlers. Two toggles switch between card mode, where
 * UpdateUseCardExp runs every frame to animate the preview, and dust mode, where UpdateUseDustExp
 * previews exactly one level. The shared state is spendCardList, addExp and currentAddExp. Server
 * handlers are registered in OnPreOpen and removed in OnPreClose; a successful reply runs
 * CardLevelUpSuccess, then the effect callbacks, and ends in ShowSuccessTips.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using core;
using core.ProtoEnum;
using c2g;
using CrystalNetClient;

public class UpgradeCardWindow : BaseWindowWrapper<UpgradeCardWindow>
{

	#region 界面组建

	/// <summary>
	/// 餐卡窗口父物体
	/// </summary>
    GameObject containerUpgrade;

	/// <summary>
	/// 餐卡头像按钮
	/// </summary>
	UIEventTrigger triggerSelect;

	/// <summary>
	/// 餐卡头像
	/// </summary>
    UISprite sptPortraitSelect;

	/// <summary>
	/// 餐卡品质
	/// </summary>
    UISprite sptQualitySelect;

	/// <summary>
	/// 选择卡牌的经验信息
	/// </summary>
    CardExpGroup cardLevel;

	/// <summary>
	/// 下一等级卡牌信息
	/// </summary>
    CardExpGroup nextCardLevel;

	/// <summary>
	/// 升级时的移动卡牌信息
	/// </summary>
    CardExpGroup moveCardLevel;


    /// <summary>
    /// Local start position of the moving stats panel. ResetMoveCardInfoPos puts the panel back
    /// here before each success animation.
    /// </summary>
    Vector3 moveFrom = new Vector3(84f, -194f, 0f);

    /// <summary>
    /// End position of the moving stats panel. ShowSuccessTips tweens the panel here from moveFrom
    /// over 0.3 seconds.
    /// </summary>
    Vector3 moveTo = new Vector3(-187f, -194f, 0f);

	/// <summary>
	/// 经验条
	/// </summary>
	UIProgressBarEx cardExp;

	/// <summary>
	/// 食材按钮（控制区域）
	/// </summary>
    UIEventTrigger buttonSpend;

	/// <summary>
	/// 食材显示区域
	/// </summary>
	UIGrid spendGrid;

	/// <summary>
	/// 食材的模板
	/// </summary>
    GameObject spendTemplate;

	/// <summary>
	/// 当前食材的数量
	/// </summary>
	UILabelEx lblSpendCount;

	/// <summary>
	/// 本次升级所需的金币
	/// </summary>
	UILabelEx lblSpendGold;


	/// <summary>
	/// 快速投入按钮
	/// </summary>
    UIButton btnQuickPutin;

	/// <summary>
	/// 确定升级按钮
	/// </summary>
    UIButton useCardUpgrade;

	/// <summary>
	/// 拥有经验药剂
	/// </summary>
    UILabelEx allDustCount;

	/// <summary>
	/// 升级消耗经验药剂
	/// </summary>
    UILabelEx costDustCount;

	/// <summary>
	/// 经验药剂的使用
	/// </summary>
    UIButton useDustUpgrade;

	/// <summary>
	/// 经验药剂的高级使用
	/// </summary>
    UIButton useDustMultiUpgrade;


	/// <summary>
	/// 食材开始前的ToggleBt
	/// </summary>
	UIToggle toggleCard;

	/// <summary>
	/// 专精药剂开始的ToggleBt
	/// </summary>
	UIToggle toggleDust;

	/// <summary>
	/// 显示拥有卡牌数
	/// </summary>
	UILabelEx cardAmount;


	#endregion

	#region 业务逻辑相关变量

	/// <summary>
	/// 当前的选择卡牌
	/// </summary>
	public CardInfo selectCard;

	/// <summary>
	/// 当前升级列表卡牌数据
	/// </summary>
    Dictionary<int, SpendCard> spendCardList = new Dictionary<int, SpendCard>();

	/// <summary>
	/// 界面的显示的卡牌列表
	/// </summary>
    WrapCardListViewer<UITeamCardGroup> cardListView = new WrapCardListViewer<UITeamCardGroup>();

	/// <summary>
	/// 被材料卡的总经验
	/// </summary>
	float addExp = 0;

	/// <summary>
	/// 当前的增加的经验
	/// </summary>
	float currentAddExp = 0;

	/// <summary>
	/// 存储下一等级的临时卡牌
	/// </summary>
	CardInfo nextCard;

	#endregion

    #region 卡牌信息

    /// <summary>
    /// Shows one card's level and its HP, ATK and DEF for TeamType.Normal. The window uses three of
    /// these: the current card, the previewed next level, and the panel that slides during the
    /// success animation.
    /// </summary>
    public class CardExpGroup : UIGroup, CardGroupInterface
    {
        /// <summary>
        /// 级别信息
        /// </summary>
        public UILabelEx cardLevel;

        /// <summary>
        /// 生命预览值
        /// </summary>
        public UILabelEx cardHp;

        /// <summary>
        /// 攻击预览值
        /// </summary>
        public UILabelEx cardAtk;

        /// <summary>
        /// 防御预览值
        /// </summary>
        public UILabelEx cardDef;


        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            this.cardLevel = _parent.GetChildControl<UILabelEx>("Lbl_RoleLevel");
            this.cardHp = _parent.GetChildControl<UILabelEx>("Lbl_HPValve");
            this.cardAtk = _parent.GetChildControl<UILabelEx>("Lbl_ATKValve");
            this.cardDef = _parent.GetChildControl<UILabelEx>("Lbl_DEFValve");
        }

        protected override void ClearGroup()
        {
            base.ClearGroup();

            this.cardLevel.text = string.Empty;
            this.cardHp.text = string.Empty;
            this.cardAtk.text = string.Empty;
            this.cardDef.text = string.Empty;
        }

        public void SetCardGroupValue(CardInfo _card)
        {
            // sid is set before the null check, so a cleared group reports 0.
            this.sid = _card == null ? 0 : _card.sId;
            if (_card == null)
            {
                this.ClearGroup();
                return;
            }

            this.cardLevel.text = _card.level.ToString();
            // "F0" rounds the stat to a whole number before it is shown.
            this.cardHp.text = _card.GetCardHp(TeamType.Normal).ToString("F0");
            this.cardAtk.text = _card.GetCardAtk(TeamType.Normal).ToString("F0");
            this.cardDef.text = _card.GetCardDef(TeamType.Normal).ToString("F0");
        }
    }

    /// <summary>
    /// One material tile, cloned from the hidden template into spendGrid. Its depth is set by
    /// SetDepth, and it is faded out and destroyed after a successful upgrade.
    /// </summary>
    public class SpendCard : UIGroup, CardGroupInterface
    {
        /// <summary>
        /// 头像
        /// </summary>
        public UISprite portrait;

        /// <summary>
        /// 品质
        /// </summary>
        public UISprite quality;

        /// <summary>
        /// 图片背景
        /// </summary>
        public UISprite sptBg;


        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            // AddMissingComponent reuses a trigger if the clone already has one, so the tile never
            // ends up with two triggers.
            this.groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);

            this.portrait = _parent.GetChildControl<UISprite>("Spt_Portrait");
            this.quality = _parent.GetChildControl<UISprite>("Spt_Quality");
            this.sptBg = _parent.GetChildControl<UISprite>("Spt_Bg");
        }

        public void SetCardGroupValue(CardInfo _card)
        {
            this.sid = _card == null ? 0 : _card.sId;
            if (_card == null)
            {
                this.ClearGroup();
                return;
            }

            // Clones of the template start inactive because the template is deactivated during
            // init, so the tile must be switched on here.
            this.parent.SetActive(true);

            this.portrait.SetSprite(_card.cardData.ID);
            // Awakened cards get the fixed awaken icon in place of their quality icon.
            this.quality.SetSprite(_card.cardData.IsAwaken ? "FightAwakeIcon" : PluginSingleton<GeneralDefine>.Instance.GetCardQualityIcon(_card.quality));
            this.sptBg.gameObject.SetActive(true);
        }

        protected override void ClearGroup()
        {
            base.ClearGroup();

            this.portrait.SetSprite(string.Empty);
            this.quality.SetSprite(string.Empty);
            this.sptBg.gameObject.SetActive(false);
        }

        /// <summary>
        /// Stacks the three sprites just above the given depth, background first. For example, a
        /// depth of 10 gives 11, 12 and 13, so the quality frame draws over the portrait.
        /// </summary>
        public void SetDepth(int _depth)
        {
            this.sptBg.depth = _depth + 1;
            this.portrait.depth = _depth + 2;
            this.quality.depth = _depth + 3;
        }

        /// <summary>
        /// Only tweens alpha to 0 after the delay. The tile object stays until FlyEffect destroys
        /// it.
        /// </summary>
        public void FadeOut(float _delay, float _duration)
        {
            TweenAlpha ta = TweenAlpha.Begin(parent, _duration, 0);
            ta.delay = _delay;
        }
    }

    #endregion

    #region 基础注册

    /// <summary>
    /// Looks up every control by its path under the prefab once and binds the click handlers. It
    /// ends with ResetState, so the window starts with no portrait shown.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        containerUpgrade = uiPrefab.GetChildControl<Transform>("Content_UpGrade").gameObject;
        this.sptPortraitSelect = uiPrefab.GetChildControl<UISprite>("Content_UpGrade/Container_Role/Spt_Portrait");
        this.sptQualitySelect = uiPrefab.GetChildControl<UISprite>("Content_UpGrade/Container_Role/Spt_Quality");
        this.triggerSelect = uiPrefab.GetChildControl<Transform>("Content_UpGrade/Container_Role").AddMissingComponent<UIEventTrigger>();
        // Clicking the selected portrait calls RefreshWindow with null, which puts the list back
        // into target-picking mode.
        EventDelegate.Set(triggerSelect.onClick, () =>
        {
            RefreshWindow(null);
        });


        this.cardLevel = new CardExpGroup();
        this.cardLevel.InitGroup(uiPrefab.GetChildControl<Transform>("Content_UpGrade/Container_Select/BeforCardInfo").gameObject);

        this.nextCardLevel = new CardExpGroup();
        this.nextCardLevel.InitGroup(uiPrefab.GetChildControl<Transform>("Content_UpGrade/Container_Select/AfterCardInfo").gameObject);

        this.moveCardLevel = new CardExpGroup();
        this.moveCardLevel.InitGroup(uiPrefab.GetChildControl<Transform>("Content_UpGrade/Container_Select/MoveCardInfo").gameObject);
        // The moving panel starts empty and is only filled for the success animation.
        this.moveCardLevel.SetCardGroupValue(null);

        this.cardExp = uiPrefab.GetChildControl<UIProgressBarEx>("Content_UpGrade/Container_Select/UIPrg_Exp");


		this.spendTemplate = uiPrefab.GetChildControl<Transform>("Content_UpGrade/Template/SpendCard").gameObject;
		// The template stays hidden and serves only as the source for AddChild clones.
		this.spendTemplate.SetActive(false);

		this.spendGrid = uiPrefab.GetChildControl<UIGrid>("Content_UpGrade/Container_Select/Container_UseCard/SelectCard/UIGrid");
        // With smooth animation off, Reposition snaps tiles into place immediately after each add
        // or remove.
        this.spendGrid.animateSmoothly = false;

        this.buttonSpend = uiPrefab.GetChildControl<Transform>("Content_UpGrade/Container_Select/Container_UseCard/SelectCard").AddMissingComponent<UIEventTrigger>();
        // Clicking the material area removes the most recently listed material through
        // CancelUseCard.
        EventDelegate.Set(buttonSpend.onClick, CancelUseCard);

        this.btnQuickPutin = uiPrefab.GetChildControl<UIButton>("Content_UpGrade/Container_Select/Container_UseCard/Btn_QuickPutIn");
        EventDelegate.Set(btnQuickPutin.onClick, QuickPutIn);

        this.useCardUpgrade = uiPrefab.GetChildControl<UIButton>("Content_UpGrade/Container_Select/Container_UseCard/Btn_Upgrade");
        EventDelegate.Set(useCardUpgrade.onClick, ConfirmUpgrade);

        this.allDustCount = uiPrefab.GetChildControl<UILabelEx>("Content_UpGrade/Container_Select/Container_ExpDust/Lbl_ExpDustCount");
        this.costDustCount = uiPrefab.GetChildControl<UILabelEx>("Content_UpGrade/Container_Select/Container_ExpDust/Lbl_CostExpDust");
        this.useDustUpgrade = uiPrefab.GetChildControl<UIButton>("Content_UpGrade/Container_Select/Container_ExpDust/Btn_Upgrade");
        EventDelegate.Set(useDustUpgrade.onClick, ConfirmDustUpgrade);

        this.useDustMultiUpgrade = uiPrefab.GetChildControl<UIButton>("Content_UpGrade/Container_Select/Container_ExpDust/Btn_MultiUpgrade");
        EventDelegate.Set(useDustMultiUpgrade.onClick, ConfirmDustMultiUpgrade);


        this.lblSpendCount = uiPrefab.GetChildControl<UILabelEx>("Content_UpGrade/Container_Select/Container_UseCard/Lbl_CardNumber");
        this.lblSpendCount.SetActive(true);

		this.lblSpendGold = uiPrefab.GetChildControl<UILabelEx>("Content_UpGrade/Container_Select/Lbl_SpendGold");
        

        this.cardListView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/Panel"));

        this.toggleCard = uiPrefab.GetChildControl<UIToggle>("Tge_EatHero");
        this.toggleDust = uiPrefab.GetChildControl<UIToggle>("Tge_Exp");

        this.cardAmount = uiPrefab.GetChildControl<UILabelEx>("Lbl_CardAmount");


        this.subUIPanels.Add(this.cardListView.cardListPanel);

        this.ResetState();
    }

    protected override void OnPreOpen()
    {
        // Each handler registered here must be unregistered with the same delegate in OnPreClose.
        // Two different message codes both lead to the currency refresh.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 17, OnCardLevelUp, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3, OnPlayerCurrencyChange, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 14, OnPlayerCurrencyChange, false);


        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, RefreshCardCount);

        base.OnPreOpen();
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        // selectCard is not cleared by any close path, so reopening the window restores the
        // previous target card.
        this.RefreshWindow(this.selectCard);

        this.RefreshCardCount(null);
    }

    protected override void OnPreClose()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 17, OnCardLevelUp);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 3, OnPlayerCurrencyChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 14, OnPlayerCurrencyChange);


        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, RefreshCardCount);

        base.OnPreClose();

        this.ResetState();
        // UpdateUseCardExp is attached to the shared WindowManager update, so it must be detached
        // here or it would keep running after the window closes.
        EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateUseCardExp);
    }

    protected override void OnClose()
    {
        base.OnClose();

        // Destroys the material tiles and zeroes the experience totals so the next open starts
        // with no materials.
        this.ClearAllSpend();
    }

    private void ResetMoveCardInfoPos()
    {
        this.moveCardLevel.parent.transform.localPosition = this.moveFrom;
        this.moveCardLevel.SetCardGroupValue(null);
    }

    #endregion

    #region 选择卡牌

    /// <summary>
    /// Returns true for cards in the cost arena team. It is used as the list predicate only in
    /// target-picking mode.
    /// </summary>
    private bool PredicateCostTeamCard(CardInfo _card)
    {
        return CardTeamMgr.Instance.costArenaTeam.IsExistTeamBySid(_card.sId);
    }

    /// <summary>
    /// Rebinds the shared list view to target-picking mode. The sort, predicate and handlers must
    /// be assigned before RefreshListView and ClickItem so both use this mode's behaviour.
    /// </summary>
    public void RefreshWindow(CardInfo _selectCard) 
	{
        cardListView.Sort = CardInfo.CompareCard;
        cardListView.Predicate = PredicateCostTeamCard;
        cardListView.ItemClickEvent = this.OnSelectEvent;
        cardListView.ItemWrapEnterEvent = this.OnCardEnterEvent;
        cardListView.ItemWrapOutEvent = this.OnCardOutEvent;
        cardListView.RefreshListView();
        cardListView.ClickItem(_selectCard);

        // When no card is passed in, the player's initial card is looked up, and a FocusCard
        // message is sent with its list item object if that card currently has a group in the
        // list.
        CardInfo card = CardListMgr.Instance.GetInitCard();
        if (_selectCard == null && card != null)
        {
            var card1 = cardListView.GetCardGroup(card);
            if (card1 != null)
            {
                GameObject go = cardListView.GetCardGroup(card).parent;
                WinMsg.SendMsg(WinMsgType.FocusCard, go);
            }
        }
	}

    /// <summary>
    /// Stores the clicked card as the target and then switches the window into material mode.
    /// </summary>
    private void OnSelectEvent(UITeamCardGroup _cardGroup, CardInfo _card, int _index)
    {
        this.selectCard = _card;

        this.SelectUpgradeCard();
    }

    private void OnCardEnterEvent(UITeamCardGroup _cardGroup, CardInfo _card, int _index)
    {
        // Marks cards that are already at their upgrade limit with MaxIcon each time their item
        // scrolls into view.
        _cardGroup.SetCheckSprite(_card.CheckUpgradeMax() ? "MaxIcon" : string.Empty);
    }

    private void OnCardOutEvent(UITeamCardGroup _cardGroup, CardInfo _card, int _index)
    {
        
    }

    /// <summary>
    /// Clears the selected portrait and quality sprites and resets the upgrade container's tween.
    /// </summary>
    public void ResetState()
    {
        this.sptQualitySelect.SetSprite(string.Empty);
        this.sptPortraitSelect.SetSprite(string.Empty);

        this.containerUpgrade.BeginTween(true, isDual: true);
        this.containerUpgrade.ResetTween(true);
    }

    #endregion

    #region 使用卡片升级

    /// <summary>
    /// Material-mode click handler that adds or removes one card from spendCardList, keeping addExp
    /// equal to the summed GetSpendExp of the listed cards. It does nothing while dust mode is on.
    /// </summary>
    private void ToggleUseUpgrade(UITeamCardGroup _cardGroup, CardInfo _card, int _index)
    {
		// 使用药剂中 不能 添加食材
        if (this.toggleDust.value)
            return;

        CardInfo card = _card;

        if (spendCardList.ContainsKey(_card.sId))
        {
			// 只有不是滚出的取消选择
			if (_index >= this.cardListView.wrapGrid.FirstItemIndex && _index < this.cardListView.wrapGrid.LastItemIndex)
				_cardGroup.SetCheckSprite(string.Empty);

			UnityEngineExtends.Destroy(spendCardList[_card.sId].parent);
			spendCardList.Remove(_card.sId);

            this.addExp -= card.GetSpendExp();

        }
        else
        {
            // Ten is the fixed material limit. It is also used by the count label and by
            // CheckQuickPutIn.
            if (this.spendCardList.Count >= 10) 
            {
				GameMessage.ShowSystemNotice(GameMessage.GetLang("MoreThanMax"), MessageWindowType.FlyUp);
				// Disabling the quick put-in button also stops the loop in QuickPutIn, which
				// checks isEnabled before every click.
				this.btnQuickPutin.isEnabled = false;
				return;
			}

            // The cap is one less than the total experience for the level after the team level.
            // The check uses addExp before this card is added, so the last accepted card can push
            // past the cap, and UpdateUseCardExp then shows Max. For example, with a cap of 5000
            // and a card at 4000, an addExp of 999 gives 4999 and the next card is refused.
            if ((this.addExp + this.selectCard.GetTotalExp()) >= RefCardExp.GetTotalExp(PlayerInforMgr.Instance.playerInfo.teamLevel + 1) - 1)
            {
				GameMessage.ShowSystemNotice(GameMessage.GetLang("ExpReachMax"), MessageWindowType.FlyUp);
				this.btnQuickPutin.isEnabled = false;
				return;
            }

			// 只有不是滚出的选择
			if (_index >= this.cardListView.wrapGrid.FirstItemIndex && _index < this.cardListView.wrapGrid.LastItemIndex)
				_cardGroup.SetCheckSprite("SelectIcon");

            this.addExp += card.GetSpendExp();


            GameObject go = NGUITools.AddChild(spendGrid.gameObject, this.spendTemplate);

            var spendCard = new SpendCard();
            spendCard.InitGroup(go);
            spendCard.SetCardGroupValue(card);

            // Uses the next free depth under the grid's parent so each new tile draws above the
            // widgets already there.
            int depth = NGUITools.CalculateNextDepth(this.spendGrid.transform.parent.gameObject);
            spendCard.SetDepth(depth);

            spendCardList.Add(_card.sId, spendCard);
        }

        this.RefreshSpendCountColor();

        // The confirm button is shown only while at least one material is listed. The count label
        // turns red at exactly ten.
        this.useCardUpgrade.gameObject.SetActive(this.spendCardList.Count > 0);
		this.lblSpendCount.text = string.Format("{0}/{1}", this.spendCardList.Count, 10);
		this.lblSpendCount.color = this.spendCardList.Count == 10 ? Color.red : Color.white;
		this.spendGrid.Reposition();

        this.CheckQuickPutIn();
    }

    /// <summary>
    /// In dust mode, portraits are grayed to show that they can't be clicked. The checkmark is
    /// rebuilt from spendCardList because list items are reused while scrolling.
    /// </summary>
    private void OnUseCardEnterEvent(UITeamCardGroup _cardGroup, CardInfo _card, int _index)
    {
        _cardGroup.portraitSprite.color = this.toggleDust.value ? Color.gray : Color.white;
        _cardGroup.SetCheckSprite(spendCardList.ContainsKey(_card.sId) ? "SelectIcon" : string.Empty);
    }

    private void OnUseCardOutEvent(UITeamCardGroup _cardGroup, CardInfo _card, int _index)
    { }

    #endregion

    #region 使用药剂升级

    /// <summary>
    /// Refreshes the cost labels from addExp. It returns early while no target card is selected.
    /// </summary>
    private void RefreshSpendCountColor()
    {
        if (this.selectCard == null)
            return;

        if (this.toggleDust.value)
        {
            int dust = PlayerInforMgr.Instance.playerInfo.expDust;
            this.allDustCount.text = dust.ToString();
            // In dust mode, addExp holds the experience for one level, and it costs the same
            // number of dust.
            this.costDustCount.text = this.addExp.ToString("F0");
            this.costDustCount.color = dust >= this.addExp ? Color.green : Color.red;
        }

        // Gold cost is addExp times GoldExpendFactor, cut down to an int. For example, addExp 1200
        // with a factor of 2 gives 2400. ConfirmUpgrade later parses this label's text, so the
        // label is the gold amount that gets checked.
        int gold = (int)(this.addExp * PluginSingleton<GeneralDefine>.Instance.GoldExpendFactor);
        this.lblSpendGold.text = gold.ToString("F0");
        this.lblSpendGold.color = PlayerInforMgr.Instance.playerInfo.money < gold ? Color.red : Color.white;
    }

    /// <summary>
    /// Runs every frame in card mode. It eases currentAddExp towards addExp so the bar and the
    /// preview stats climb smoothly rather than jumping.
    /// </summary>
    private void UpdateUseCardExp()
    {
		this.currentAddExp = NGUIMath.SpringLerp(this.currentAddExp, this.addExp, 3, RealTime.deltaTime);

		// The preview works on a clone, so selectCard itself is never changed. For example, if
		// totalExp is 1150, GetLevelByExp gives 5 and GetTotalExp(5) is 1000, the preview shows
		// level 5 with 150 exp. If level 5 needs 300 to upgrade, the bar then shows 0.5.
		int totalExp = this.selectCard.GetTotalExp() + Mathf.RoundToInt(this.currentAddExp);
		this.nextCard = this.selectCard.Clone();
		this.nextCard.level = RefCardExp.GetLevelByExp(totalExp);
		this.nextCard.exp = totalExp - RefCardExp.GetTotalExp(this.nextCard.level);

		int upgradeExp = RefCardExp.GetUpgradeExp(this.nextCard.level);
		this.cardExp.value = (float)this.nextCard.exp / (float)upgradeExp;
		this.cardExp.content.text = string.Format("{0}/{1}", this.nextCard.exp, upgradeExp);

        // When the previewed total reaches the team cap, the bar is forced full, shows the Max
        // text, and the preview level is pinned to the team level.
        if (totalExp >= RefCardExp.GetTotalExp(PlayerInforMgr.Instance.playerInfo.teamLevel + 1) - 1)
        {
            this.cardExp.value = 1;
            this.cardExp.content.text = GameMessage.GetLang("Max");
            this.nextCard.level = PlayerInforMgr.Instance.playerInfo.teamLevel;
        }

        this.nextCardLevel.SetCardGroupValue(this.nextCard);
        // The next-level panel appears only when the previewed level text differs from the current
        // one, so it only shows when the materials cross a level boundary.
        this.nextCardLevel.parent.SetActive(this.nextCardLevel.cardLevel.text != this.cardLevel.cardLevel.text);
        this.lblSpendGold.SetActive(totalExp > 0);
		this.useCardUpgrade.gameObject.SetActive(this.spendCardList.Count > 0);
    }

    #endregion

    #region 使用药剂

    /// <summary>
    /// Dust-mode preview, which always covers exactly one level. addExp is set to the experience
    /// still missing in the current level; for example, a level needing 500 with 200 already earned
    /// gives 300. The bar keeps showing the card's current progress, not the preview.
    /// </summary>
    private void UpdateUseDustExp()
    {
        int upgradeExp = RefCardExp.GetUpgradeExp(this.selectCard.level);
        this.currentAddExp =
        this.addExp = upgradeExp - this.selectCard.exp;

        int totalExp = this.selectCard.GetTotalExp() + Mathf.RoundToInt(this.currentAddExp);
        this.nextCard = this.selectCard.Clone();
        this.nextCard.level = RefCardExp.GetLevelByExp(totalExp);
        this.nextCard.exp = totalExp - RefCardExp.GetTotalExp(this.nextCard.level);

        this.cardExp.value = (float)this.selectCard.exp / (float)upgradeExp;
        this.cardExp.content.text = string.Format("{0}/{1}", this.selectCard.exp, upgradeExp);

        this.nextCardLevel.SetCardGroupValue(this.nextCard);
        this.nextCardLevel.parent.SetActive(true);
        this.lblSpendGold.SetActive(true);

        int cost;
        // The multi-level button is enabled only if five levels are affordable and allowed.
        // Passing false means no popup is shown during this check.
        this.useDustMultiUpgrade.isEnabled = this.CheckDustUpgrade(5, false, out cost);

        this.RefreshSpendCountColor();
    }

	/// <summary>
	/// 清理所有的食材
	/// </summary>
	private void ClearAllSpend()
	{
		// Removes every material tile and resets the totals and labels. List checkmarks are not
		// touched here; callers refresh the list views themselves.
		foreach (var card in this.spendCardList.Values)
			UnityEngineExtends.Destroy(card.parent);

		this.spendCardList.Clear();
		this.lblSpendCount.text = string.Format("{0}/{1}", 0, 10);
		this.addExp = 0;
		this.currentAddExp = 0;
        this.lblSpendGold.text = "0";
		this.lblSpendCount.color = Color.white;
	}

    #endregion

    #region 升级效果

    /// <summary>
    /// 选择升级卡牌
    /// </summary>
    private void SelectUpgradeCard()
    {
        if (this.selectCard != null)
        {
            // A card already at its limit is rejected with a notice, and the method returns before
            // any UI changes.
            if (this.selectCard.CheckUpgradeMax())
            {
				GameMessage.ShowSystemNotice(GameMessage.GetLang("ExpReachMax2"), MessageWindowType.FlyUp);
                return;
            }
        }

        this.ClearAllSpend();

        bool cardAvailable = this.selectCard != null;
        this.toggleCard.gameObject.SetActive(cardAvailable);
        this.toggleDust.gameObject.SetActive(cardAvailable);
        this.lblSpendCount.SetActive(cardAvailable);
        this.btnQuickPutin.gameObject.SetActive(cardAvailable);

        if (this.selectCard == null)
        {
            this.containerUpgrade.BeginTween(false, isDual: true);
            this.sptQualitySelect.SetSprite(string.Empty);
            this.sptPortraitSelect.SetSprite(string.Empty);
			this.useCardUpgrade.gameObject.SetActive(false);

            // With no target, the update and toggle handlers are detached, because they read
            // selectCard.
            EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateUseCardExp);
            EventDelegate.Remove(this.toggleCard.onChange, ChangeForUseCard);
            EventDelegate.Remove(this.toggleDust.onChange, ChangeForUseDust);
        }
        else
        {
            EventDelegate.Add(WindowManager.Instance.onUpdate, UpdateUseCardExp);

            this.containerUpgrade.BeginTween(true, isDual: true);
            this.lblSpendCount.SetActive(true);
            this.sptPortraitSelect.SetSprite(this.selectCard.cardData.ID);
            this.sptQualitySelect.SetSprite(
                this.selectCard.cardData.IsAwaken ? "FightAwakeIcon" :
                PluginSingleton<GeneralDefine>.Instance.GetCardQualityIcon(this.selectCard.quality));

            // The toggle handlers are attached before toggleCard is set, so ChangeForUseCard runs
            // if that assignment changes the value.
            EventDelegate.Add(this.toggleCard.onChange, ChangeForUseCard);
            EventDelegate.Add(this.toggleDust.onChange, ChangeForUseDust);
            this.toggleCard.value = true;

            // Rebinds the shared list view to material mode, with its own predicate, sort and
            // click handler.
            this.cardListView.Predicate = PredicateTeamCard;
            this.cardListView.Sort = CardInfo.CompareSpendCard;
            this.cardListView.ItemClickEvent = this.ToggleUseUpgrade;
            this.cardListView.ItemWrapEnterEvent = this.OnUseCardEnterEvent;
            this.cardListView.ItemWrapOutEvent = this.OnUseCardOutEvent;
            this.cardListView.RefreshListView();

            // If no card can be added as material, the window switches to dust mode automatically.
            if (!this.CheckQuickPutIn())
                this.toggleDust.value = true;
            
        }

        this.RefreshSelectCardInfo();
    }

    #region 选择操作

    /// <summary>
    /// Redraws the current-card stats. It is also called after every successful upgrade; if the
    /// card has now reached its limit, the window goes back to target picking.
    /// </summary>
    private void RefreshSelectCardInfo()
    {
        if (this.selectCard == null)
        {
            this.cardLevel.SetCardGroupValue(null);
            this.nextCardLevel.SetCardGroupValue(null);
            return;
        }

        if (this.selectCard.CheckUpgradeMax())
        {
            this.RefreshWindow(null);
        }
        else
        {
            if (this.toggleDust.value)
            {
                this.UpdateUseDustExp();
            }

            if (this.toggleCard.value)
                this.CheckQuickPutIn();
        }

        this.cardLevel.SetCardGroupValue(this.selectCard);
    }

    /// <summary>
    /// Returns true for the target card itself, the player's initial card, and cards placed in
    /// normal, guild TD defence, mercenary, guild war, ladder arena or cost arena teams. It is the
    /// material-mode predicate and reads selectCard, so it is only valid while a target is set.
    /// </summary>
    private bool PredicateTeamCard(CardInfo _card)
    {
        return CardTeamMgr.Instance.IsExistTeamBySid(_card.sId, true) ||
            GuildTDMgr.Instance.IsExistTDDefenceTeamBySid(_card.sId) ||
            GuildMercenaryMgr.Instance.GetMercenaryCardInfo(_card.sId) != null ||
            _card.sId == this.selectCard.sId ||
            _card.sId == PlayerInforMgr.Instance.playerInfo.initCardSid ||
            GuildWarMgr.Instance.IsExistCardInGuildWar(_card.sId)||
            PluginSingleton<LadderArenaMgr>.Instance.IsExistTeamBySid(_card.sId) ||
            CardTeamMgr.Instance.costArenaTeam.IsExistTeamBySid(_card.sId);
    }

	#endregion

    #region 切换操作

	/// <summary>
	/// onChange fires both when the toggle turns on and when it turns off, so the handler only acts
	/// when card mode becomes active. Every list card is redrawn to remove the dust-mode gray, and
	/// addExp, which dust mode had set to one level's worth, is reset to zero.
	/// </summary>
	private void ChangeForUseCard()
	{
        if (this.toggleCard.value)
        {
            EventDelegate.Add(WindowManager.Instance.onUpdate, UpdateUseCardExp);

            for (int i = 0; i < this.cardListView.wrapData.Count; i++)
                this.cardListView.RefreshCardView(this.cardListView.wrapData[i]);

            this.addExp = this.currentAddExp = 0;
            this.RefreshSpendCountColor();

			this.CheckQuickPutIn();
        }
	}

    /// <summary>
    /// Entering dust mode stops the per-frame card preview, drops all listed materials, previews
    /// one level, and redraws the list so the portraits turn gray.
    /// </summary>
    private void ChangeForUseDust()
    {
        if (this.toggleDust.value) 
        {
            EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateUseCardExp);

            this.ClearAllSpend();
            this.UpdateUseDustExp();

            for (int i = 0; i < this.cardListView.wrapData.Count; i++)
                this.cardListView.RefreshCardView(this.cardListView.wrapData[i]);
        }
    }

	#endregion

    #region 放弃卡牌

    /// <summary>
    /// 取消使用卡牌
    /// </summary>
    private void CancelUseCard()
    {
        // Removes a material by clicking it again, so ToggleUseUpgrade does the removal. The card
        // chosen is the last key in the dictionary's enumeration order.
        if (this.spendCardList.Count <= 0)
            return;

        List<int> sids = new List<int>(this.spendCardList.Keys);
        CardInfo card = CardListMgr.Instance.GetPlayerCardInfo(sids[sids.Count - 1]);
        cardListView.ClickItem(card);
    }

    #endregion

    #region 快速加入卡牌

    /// <summary>
    /// Decides whether quick put-in can add anything, sets the button state, and returns the
    /// result. It returns false at ten materials, when the material count reaches the list size, at
    /// the experience cap, or when no unlisted card passes CheckConsumeCard.
    /// </summary>
    private bool CheckQuickPutIn()
    {
        bool isEnable = true;
        if (this.spendCardList.Count >= 10)
        {
            isEnable = false;
        }
        else if (this.spendCardList.Count >= this.cardListView.wrapData.Count)
        {
            isEnable = false;
        }
        else if (this.selectCard.GetTotalExp() + this.addExp >= RefCardExp.GetTotalExp(PlayerInforMgr.Instance.playerInfo.teamLevel + 1) - 1)
        {
            isEnable = false;
        }
        else
        {
            // 判断剩余卡牌是否可以投入
            for (int i = 0, imax = this.cardListView.wrapData.Count; i != imax; ++i)
            {
                var card = this.cardListView.wrapData[i];
                if (this.spendCardList.ContainsKey(card.sId))
                    continue;

                // The loop stops at the first eligible card. A failing card only sets false, and a
                // later pass overrides it.
                if (this.CheckConsumeCard(card))
                {
                    isEnable = true;
                    break;
                }
                else
                {
                    isEnable = false;
                }
            }
        }

        this.btnQuickPutin.isEnabled = isEnable;
        return isEnable;
    }

    /// <summary>
    /// Clicks each unlisted eligible card in list order. Each click runs ToggleUseUpgrade, which
    /// calls CheckQuickPutIn, so the loop stops as soon as the ten-card limit or the experience cap
    /// disables the button.
    /// </summary>
    private void QuickPutIn()
    {
        for (int i = 0, imax = this.cardListView.wrapData.Count; i != imax; ++i)
        {
            if (!this.btnQuickPutin.isEnabled)
                break;

            CardInfo card = this.cardListView.wrapData[i];
            if (this.spendCardList.ContainsKey(card.sId))
                continue;

            if (!this.CheckConsumeCard(card))
                continue;

            cardListView.ClickItem(card);
        }

        // The tip is shown only when no limit disabled the button during the pass.
        if (this.btnQuickPutin.isEnabled)
        {
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, GameMessage.GetLang("ManualAddCard"));
        }
    }

    #endregion

    #region 操作相关

    /// <summary>
    /// 确定升级
    /// </summary>
    private void ConfirmUpgrade()
    {
        int gold = int.Parse(this.lblSpendGold.text);
        if (!ItemMgr.CheckItemCount(PrizeType.Gold, gold))
            return;

        List<int> cards = new List<int>(this.spendCardList.Keys);
        for (int i = 0; i < cards.Count; i++)
        {
            CardInfo card = CardListMgr.Instance.GetPlayerCardInfo(cards[i]);
            // A material with a higher star level, quality or level than the target, or with
            // StarLevel[1] of 6 or more, asks for confirmation first. The request is then sent
            // from the prompt's accept callback instead of below.
            if (card.starLevel > this.selectCard.starLevel || card.quality > this.selectCard.quality ||
                card.level > this.selectCard.level || (card.cardData.StarLevel.Count >= 2 && card.cardData.StarLevel[1] >= 6))
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
                    GameMessage.GetLang("DevourSeniorCard"), () =>
                    {
                        CardListMgr.Instance.Send_CardRankUp(this.selectCard.sId, cards, 0);
                    },
                    UnityEngineExtends.DoNothing);
                return;
            }
        }

        CardListMgr.Instance.Send_CardRankUp(this.selectCard.sId, cards, 0);
    }

    /// <summary>
    /// 使用药剂升级
    /// </summary>
    private void ConfirmDustUpgrade()
    {
        int cost;
        if (this.CheckDustUpgrade(1, true, out cost))
            CardListMgr.Instance.Send_CardRankUp(this.selectCard.sId, new List<int>(), cost);
    }

    /// <summary>
    /// 使用药剂的高级升级
    /// </summary>
    private void ConfirmDustMultiUpgrade()
    {
        int cost;
        if (this.CheckDustUpgrade(5, true, out cost))
            CardListMgr.Instance.Send_CardRankUp(this.selectCard.sId, new List<int>(), cost);
    }

    /// <summary>
    /// 验证刷取信息
    /// </summary>
    /// <param name="_upLevel">需要升级到的等级</param>
    /// <param name="_pop">需要提示弹框</param>
    /// <returns></returns>
    private bool CheckDustUpgrade(int _upLevel, bool _pop, out int _cost)
    {
        _cost = 0;

        // For example, at level 38 with team level 40, five levels would reach 43 and are refused,
        // while one level gives 39 and is allowed.
        if (this.selectCard.level + _upLevel > PlayerInforMgr.Instance.playerInfo.teamLevel)
        {
            if (_pop)
                GameMessage.ShowSystemNotice(GameMessage.GetLang("ExpReachMax2"), MessageWindowType.FlyUp);
            return false;
        }

        // Adds the experience still missing in the current level to the full upgrade experience of
        // each following level. For example, _upLevel 5 at level 10 adds the rest of level 10 plus
        // levels 11 to 14.
        int exp = RefCardExp.GetUpgradeExp(this.selectCard.level) - this.selectCard.exp;
        for (int i = 1; i < _upLevel; i++)
        {
            exp += RefCardExp.GetUpgradeExp(this.selectCard.level + i);
        }

        int dust = exp;
        if (!ItemMgr.CheckItemCount(PrizeType.ExpDust, dust, 0, _pop))
            return false;

        // Gold is charged on the same experience amount with the same factor that
        // RefreshSpendCountColor uses.
        int gold = (int)(exp * PluginSingleton<GeneralDefine>.Instance.GoldExpendFactor);
        if (!ItemMgr.CheckItemCount(PrizeType.Gold, gold, 0, _pop))
            return false;

        _cost = dust;
        return true;
    }

    /// <summary>
    /// 验证卡牌消耗
    /// </summary>
    /// <param name="_card"></param>
    /// <returns></returns>
    private bool CheckConsumeCard(CardInfo _card)
    {
        if (_card.quality > this.selectCard.quality || _card.quality > 2)
            return false;

        if (_card.starLevel > this.selectCard.starLevel || _card.starLevel > 3)
            return false;

        if (_card.cardData.StarLevel.Count >= 2 && _card.cardData.StarLevel[1] >= 6)
            return false;

        if (_card.level > 1)
            return false;

        return true;
    }

    #endregion

    #region    #region 升级效果

    /// <summary>
    /// 卡牌升级成功
    /// </summary>
    private void CardLevelUpSuccess()
    {
        this.addExp = 0;
        this.currentAddExp = 0;

        UIEffectControl.Instance.ShadeNGUI(true);
        if (this.toggleCard.value)
        {
            foreach (var item in this.spendCardList.Values)
            {
                item.FadeOut(1, 0.5f);
            }

            var normal = UINormalEffect.BeginEffect(this, "UI_Card_LevelUp_S", this.buttonSpend.gameObject, 0, 0.9f);
            EventDelegate.Add(normal.OnFinished, FlyEffect);
        }
        else if (this.toggleDust.value)
        {
            var normal = UIPathEffect.BeginEffect(this, "UI_Card_EXP_Dust_1", this.buttonSpend.gameObject,
                iTween.Hash("path", iTweenPath.GetPath("CardLevelUpPath"), "time", 1f));
            EventDelegate.Add(normal.OnFinished, PlayerEffect);
        }
    }

    /// <summary>
    /// Sends a path effect, then on finish starts PlayerEffect, destroys the material tiles,
    /// empties spendCardList and refreshes the list. Both callbacks run when the path effect
    /// finishes.
    /// </summary>
    private void FlyEffect()
    {
        var normal = UIPathEffect.BeginEffect(this, "UI_Card_LevelUp_M", this.buttonSpend.gameObject,
            iTween.Hash("path", iTweenPath.GetPath("CardLevelUpPath"), "time", 1f));
        EventDelegate.Add(normal.OnFinished, PlayerEffect);
        EventDelegate.Add(normal.OnFinished, () =>
        {
            foreach (var item in this.spendCardList.Values)
            {
                UnityEngineExtends.DestroyImmediate(item.parent);
            }

            this.spendCardList.Clear();
            this.cardListView.RefreshListView();
        });
    }

    /// <summary>
    /// Plays the final effect on the selected portrait, choosing it by the active mode, and calls
    /// ShowSuccessTips when the effect finishes.
    /// </summary>
    public void PlayerEffect()
    {
        UIEffectControl.Instance.ShadeNGUI(true);
        string effect = this.toggleDust.value ? "UI_Card_EXP_Dust_2" : "UI_Card_LevelUp_F";
        var normal = UINormalEffect.BeginEffect(this, effect, this.triggerSelect.gameObject);
        EventDelegate.Add(normal.OnFinished, ShowSuccessTips);
    }

    public void ShowSuccessTips()
    {
        UIEffectControl.Instance.ShadeNGUI(false);

        // The next-level panel is active only when the preview showed a level gain. In that case
        // the old stats slide across before the new ones are drawn.
        if (this.nextCardLevel.parent.activeSelf)
        {
            this.ResetMoveCardInfoPos();

            this.useCardUpgrade.gameObject.SetActive(false);
            this.cardLevel.SetCardGroupValue(null);
            this.nextCardLevel.parent.SetActive(false);

            this.moveCardLevel.SetCardGroupValue(this.selectCard);
            var tween = TweenPosition.Begin(this.moveCardLevel.parent, 0.3f, this.moveTo);
            // The true argument registers the callback as one-shot. TweenPosition.Begin reuses the
            // same tween component, so a persistent callback would pile up across upgrades.
            EventDelegate.Add(tween.onFinished, () =>
            {
                this.moveCardLevel.SetCardGroupValue(null);
                this.RefreshSelectCardInfo();
            }, true);
        }
        else
        {
            this.RefreshSelectCardInfo();
        }

        // Sends FocusButton with the window prefab and resets the count and gold labels to match
        // the now-empty material list.
        WinMsg.SendMsg(WinMsgType.FocusButton, uiPrefab);

        this.lblSpendCount.text = string.Format("{0}/{1}", this.spendCardList.Count, 10);
        this.lblSpendCount.color = this.spendCardList.Count == 10 ? Color.red : Color.white;
        this.lblSpendGold.text = "0";
    }

	#endregion

	#endregion

    #region 抛消息处理

    /// <summary>
    /// The object array is the message payload signature. OnOpen calls this with null.
    /// </summary>
    private void RefreshCardCount(object[] _objs)
    {
        this.cardAmount.text = CardListMgr.Instance.CardCountView();
    }

    /// <summary>
    /// 卡牌升级返回消息
    /// </summary>
    /// <param name="_msg"></param>
    void OnCardLevelUp(NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_CardRankUp.data>();
        
        if (data.result != RankUpResult.RANK_UP_SUCCESS)
        { }
        else
        {
            if (data.sId == this.selectCard.sId)
                CardLevelUpSuccess();
            return ;
        }

        // 弹框逻辑
		BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(data.result.ToString(), (EventDelegate.Callback)null, null);
    }

    /// <summary>
    /// Currency changes can flip the gold and dust labels between their enough and not-enough
    /// colors, so the labels are recolored here.
    /// </summary>
    void OnPlayerCurrencyChange(NetworkPacket _packet)
    {
        this.RefreshSpendCountColor();
    }

    #endregion


}
