/*
 * Shows the cards from a lottery draw one at a time: a single draw animates in the centre, and a
 * multi-draw flies cards into a five-per-row grid. A successful draw response reaches
 * OnGetDrawCardResult, which calls PlayEffect to clear old cards and play an intro movie whose end
 * calls OnGetCards. OnGetCards re-enters itself through tween and effect callbacks. Each call
 * shows the next entry of LotteryMgr.drawCardResult, indexed by cardResult.Count, until the counts
 * match and the buttons appear. High-star non-chip cards detour through an enlarged rare view that
 * resumes OnGetCards when it closes.
 */
using UnityEngine;
using System.Collections.Generic;
using core.ProtoEnum;
using c2g;

public class DivinationResultWindow : BaseWindowWrapper<DivinationResultWindow>
{
	private UIPanel rarePanel;

	/// <summary>
	/// Delay in seconds before a rare card starts fading in, so the divination movie plays before
	/// the card becomes visible.
	/// </summary>
	private float effectTime = 0.8f;
	/// <summary>
	/// RealTime deadline checked by CutDownTime. OpenGetRareCard sets it 6 seconds ahead, and each
	/// tap on the enlarged card resets it to 3 seconds from the tap.
	/// </summary>
	private float viewRareTime;

	private UIEventTrigger buttonReturn;
	private GameObject extraTipsOne;
	private GameObject extraTipsTen;
	private GameObject luckyTipsOne;
	private GameObject luckyTipsTen;
	private GameObject rebateTips;
	private UIButton buttonConfirm;
	private UIButton buttonAgain;
	private UILabelEx againSpend;
	private UISprite costIcon;

	private Transform cardsGrid;
    private UIPanel cardsPanel;
	/// <summary>
	/// Views already revealed for the current draw. Count doubles as the index of the next card to
	/// reveal, so ClearCards must empty it before a new draw starts.
	/// </summary>
	private List<ViewGroup> cardResult = new List<ViewGroup>();

	private GameObject tipsSpecial;

	//10抽动画的属性
	private float tenScale = 0.5f;
	/// <summary>
	/// Grid cells are half the card prefab size, because multi-draw cards are tweened down to
	/// tenScale.
	/// </summary>
	private float cellWidth;
	private float cellHeight;
	private int maxPerLine;
	/// <summary>
	/// x shifts the grid left by two cells, so five columns land at -2w, -w, 0, w, 2w around the
	/// centre; y is the height of the top row.
	/// </summary>
	private Vector2 offset;
	/// <summary>
	/// Enlarged copy shown in the rare panel; it is tracked apart from cardResult and destroyed by
	/// CloseRareView or ClearCards.
	/// </summary>
	private ViewGroup cardView;

	/// <summary>
	/// Caches the child controls and wires the buttons. The lucky tips and tipsSpecial are looked
	/// up only under jpMagicDraw and stay null otherwise; CheckButtonState and RareEffect test the
	/// same flag before touching them.
	/// </summary>
	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();

		rarePanel = uiPrefab.GetChildControl<UIPanel>("Panel_Rare");
		buttonReturn = uiPrefab.GetChildControl<Transform>("Panel_Rare/Btn_Confirm").AddMissingComponent<UIEventTrigger>();
		EventDelegate.Set(buttonReturn.onClick, CloseRareView);

		cardsGrid = uiPrefab.GetChildControl<Transform>("Panel_Cards/Cards_Grid");
		cardsPanel = uiPrefab.GetChildControl<UIPanel>("Panel_Cards");

		// The rare panel stays hidden until OpenGetRareCard activates it for a high-star card.
		rarePanel.gameObject.SetActive(false);

		extraTipsOne = uiPrefab.GetChildControl<Transform>("Panel_Cards/Spt_TipsOne").gameObject;
		extraTipsTen = uiPrefab.GetChildControl<Transform>("Panel_Cards/Spt_TipsTen").gameObject;

		if (PluginSingleton<VersionMgr>.Instance.jpMagicDraw)
		{
			luckyTipsOne = uiPrefab.GetChildControl<Transform>("Panel_Cards/Lbl_Lucky").gameObject;
			luckyTipsTen = uiPrefab.GetChildControl<Transform>("Panel_Cards/Lbl_TenLucky").gameObject;
		}

		buttonConfirm = uiPrefab.GetChildControl<UIButton>("Panel_Cards/Btn_Confirm");
		buttonAgain = uiPrefab.GetChildControl<UIButton>("Panel_Cards/Btn_Again");
		againSpend = uiPrefab.GetChildControl<UILabelEx>("Panel_Cards/Btn_Again/Lbl_SpendOne");
		costIcon = uiPrefab.GetChildControl<UISprite>("Panel_Cards/Btn_Again/Lbl_SpendOne/Spt_Gold");

		if (PluginSingleton<VersionMgr>.Instance.jpMagicDraw)
		{
			tipsSpecial = uiPrefab.GetChildControl<Transform>("Panel_Rare/Spt_TipsSpecial").gameObject;
			tipsSpecial.gameObject.SetActive(false);
		}

		EventDelegate.Set(buttonConfirm.onClick, Confirm);
		EventDelegate.Set(buttonAgain.onClick, OnceAgain);

		rebateTips = uiPrefab.GetChildControl<Transform>("Panel_Cards/Container_DisCount").gameObject;

        subUIPanels.Add(cardsPanel);
        subUIPanels.Add(rarePanel);

        //动画helper计算属性初始化
        UIWidget widget = Singleton<CommonControlMgr>.Instance.ViewCard.GetComponent<UIWidget>();
        // Example: a 200x280 card widget gives cells of 100x140 and an offset of (200, 700).
        cellWidth = widget.width * tenScale;
        cellHeight = widget.height * tenScale;
        maxPerLine = 5;
        offset = new Vector2(2 * cellWidth, 700);
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();

		// The draw-result handler is registered only while the window is open and is removed in
		// OnPreClose, so results arriving while the window is closed never start the reveal here.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 34, OnGetDrawCardResult, false);

		WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
		EventDelegate.Add(Launch.OnClickReturn, OnEscape);

		// Fills the repeat-cost label at once instead of waiting for the first item-update
		// message.
		OnUpdateItem(null);
	}

	protected override void OnOpen()
	{
		base.OnOpen();
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();

		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 34, OnGetDrawCardResult);
		WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
		EventDelegate.Remove(Launch.OnClickReturn, OnEscape);
	}

	protected override void OnClose()
	{
		base.OnClose();

		UIEffectControl.Instance.ShadeNGUI(false);
	}

	/// <summary>
	/// The back key acts as confirm only once the buttons are visible, i.e. after every card is
	/// revealed. During the animations it is ignored.
	/// </summary>
	private void OnEscape()
	{
		if (buttonConfirm.gameObject.activeSelf)
		{
			OnReturn();
		}
	}

	/// <summary>
	/// Rebuilds the repeat-draw cost label. It picks the RefRandomCard config matching
	/// LotteryMgr.drawType, then applies any active activity pricing.
	/// </summary>
	private void OnUpdateItem(object[] _objs)
	{
		RefRandomCard refCard = null;
		if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.GoldDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.normalRandom;
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.CrystalDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.rareRandom;
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.MagicDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.magicRandom;
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.ActivityDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.activityRandom;
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.EarthDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.earthRandom;
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.WaterDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.waterRandom;
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.FireDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.fireRandom;
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.WindDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.windRandom;
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.LoginDrawCard)
		{
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.ChestDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.chestRandom;
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.StepDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.stepRandom;
		}
		else if (Singleton<LotteryMgr>.Instance.drawType ==
		         (int)DrawCardType.FiveStarDrawCard)
		{
		    refCard = Singleton<LotteryMgr>.Instance.fiveStarRandom;
        }
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.LimitDrawCard)
		{
			refCard = Singleton<LotteryMgr>.Instance.NewLimitRandom;
		}

		// The once flag chooses between the single and the ten-draw price of the chosen config.
		int cardSpend = Singleton<LotteryMgr>.Instance.once ? refCard.OneCost : refCard.TenCost;

		if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.CrystalDrawCard &&
		    PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.YYBDrawCard) != IconShowType.HIDE)
		{
			// Percentage discount, multiplied before dividing to limit integer truncation.
			// Example: discount 80 on 300 gives 240; 85 on 15 gives 1275/100 = 12.
			cardSpend = PluginSingleton<ActivityMgr>.Instance.divinationRebate.discount*(cardSpend)/100;
		}

		if (Singleton<LotteryMgr>.Instance.drawType == (int) DrawCardType.StepDrawCard &&
                PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.StepUpDrawCardActivity) != IconShowType.HIDE)
        {
            // For step-up draws the price of the current step replaces the config cost outright.
            cardSpend = PluginSingleton<ActivityMgr>.Instance.GetStepUpData(PluginSingleton<ActivityMgr>.Instance.divinationStep).price;
        }

		int itemID = refCard.CostItemID;
		RefUniformItem item = RefUniformItem.GetRef(itemID);
        
		RefIcon.SetSprite(costIcon, (item.ItemType == PrizeType.Crystal) ? "Crystal" : "CommonSummonSpell2");
		againSpend.text = cardSpend.ToString();
		// Yellow when the player holds enough of the cost item, red when not.
		againSpend.color = ItemMgr.CheckItemCount(item.ItemType, cardSpend, item.ItemID, false) ? Color.yellow : Color.red;
	}

	/// <summary>
	/// Reveals one card per call and chains the next call through animation callbacks. The cards
	/// panel sits at Depth+5 and the rare panel at Depth+10, so the enlarged card draws above the
	/// grid.
	/// </summary>
	public void OnGetCards()
	{
        UIPanel uiPanel = cardsPanel; 
        int cachesortingOrder = Depth + 5;
        cardsPanel.sortingOrder = cachesortingOrder;
        uiPanel.depth = cachesortingOrder;

        uiPanel = rarePanel;
        cachesortingOrder = Depth + 10;
        rarePanel.sortingOrder = cachesortingOrder;
        uiPanel.depth = cachesortingOrder;

		CheckButtonState(false);

        // Every result has a view, so the reveal is finished: show the end buttons and move focus
        // to confirm.
        if (cardResult.Count == Singleton<LotteryMgr>.Instance.drawCardResult.Count)
		{//抽卡完成
			CheckButtonState(true);
            WinMsg.SendMsg(WinMsgType.FocusButton, new object[] {buttonConfirm.gameObject});
			return;
		}
		
		// drawCardResult and drawCount are parallel lists read at the same position.
		var cardInfo = Singleton<LotteryMgr>.Instance.drawCardResult[cardResult.Count];
        var number = Singleton<LotteryMgr>.Instance.drawCount[cardResult.Count];

	    ViewGroup tempView = null;
	    if (cardInfo.isChipData)
	        tempView = new ViewCardchipGroup();
	    else
	        tempView = new ViewCardGroup();

	    var preFab = cardInfo.isChipData ? Singleton<CommonControlMgr>.Instance.ViewCardchip : Singleton<CommonControlMgr>.Instance.ViewCard;
        GameObject child = NGUITools.AddChild(cardsGrid.gameObject, preFab);
        // Starts at zero scale so the tweens below visibly grow the card in.
        child.transform.localScale = Vector3.zero;
        tempView.InitGroup(child);

	    // StarLevel[1] is compared with the rare threshold from VersionMgr to pick the rare
	    // presentation.
	    int cardStarLevel = cardInfo.cardData.StarLevel[1];

        UITweener p;
        if (Singleton<LotteryMgr>.Instance.once)
		{
            child.transform.parent = cardsPanel.transform;
            child.transform.localPosition = Vector3.zero;
            SoundManager.instance.PlaySound("ui_card_appear");
			// Single rare card: it fades in after effectTime over the movie, then RareEffect runs,
			// and its finish calls OnGetCards. With one result that call takes the completion
			// branch.
			if (cardStarLevel >= VersionMgr.GetRareLegendCardViewLevel() && !cardInfo.isChipData) //    //稀有卡翻转出现
            {
                child.transform.localScale = Vector3.one * 1.2f;
                UINormalEffect.BeginEffect(this, "movie_Divine_2", cardsPanel.gameObject, 0, 10000, false);
                child.GetComponent<UIWidget>().alpha = 0;
                TweenAlpha tweenAlpha = TweenAlpha.Begin(child, 0.5f, 1);
                tweenAlpha.delay = effectTime;
                p = tweenAlpha;
                // A card exactly at the threshold gets the rare effect; anything higher gets the
                // legend effect.
                string effect = cardStarLevel == VersionMgr.GetRareLegendCardViewLevel() ? "UI_RareEffect" : "UI_LegendEffect"; 
                UIEffectControl.Instance.ShadeNGUI(true);
				EventDelegate.Add(tweenAlpha.onFinished, () => RareEffect(effect, OnGetCards), true);
            }
            else
            {
                // The position tween targets the spot the card already holds, so it acts as a 0.45
                // s timer whose one-shot finish advances to the next card.
                TweenEuler.Begin(child, 0.25f, new Vector3(0, 0, -360));
                TweenScale.Begin(child, 0.45f, Vector3.one * 1.2f);
                TweenPosition tweener = TweenPosition.Begin(child, 0.45f, Vector3.zero);
                p = tweener;
                EventDelegate.Add(tweener.onFinished, OnGetCards, true);
            }
		}
		else
		{
            //卡牌全部飞到相关的位置
            child.transform.parent = cardsGrid;
            // Default grid slot. Example: index 7 gives column 2, row 1, so position (2w - 2w, 700
            // - h) = (0, 700 - h).
            int sg_X = cardResult.Count % maxPerLine;
		    int sg_Y = cardResult.Count / maxPerLine;
            Vector3 axis = new Vector3(sg_X * cellWidth - offset.x, offset.y - sg_Y * cellHeight, 0);

            if (
                Singleton<LotteryMgr>.Instance.drawType == (int) DrawCardType.StepDrawCard
                )
            {
                // Step draws are centred on their actual count. Under five cards they form one row
                // at mid-height. Example: 3 cards with w/2 = offset.x/4 land at -w, 0 and w.
                int num = Singleton<LotteryMgr>.Instance.drawCount.Count;
                if (num / maxPerLine == 0)
                {
                    axis = new Vector3(sg_X * cellWidth - offset.x / 4 * (num - 1), offset.y - cellHeight / 2, 0);
                }
                else
                {
                    // Five or more step cards split into two rows: the top row holds num/2 cards
                    // and the bottom row the rest. Example: num 7 gives a top row of 3 at -w..w
                    // and a bottom row of 4 at -1.5w..1.5w.
                    int num1 = num / 2;
                    int nums = num1;
					sg_Y = cardResult.Count - num1 < 0 ? 0 : 1;
                   
                    if (sg_Y == 0)
                    {
                        sg_X = cardResult.Count % num1;
                    }
                    else
                    {

                        if (num % 2 != 0)
                        {
                            nums = num1 + 1;
                        }

                        sg_X = (cardResult.Count - num1) % nums;
                    }

                    axis = new Vector3(sg_X * cellWidth - offset.x / 4 * (nums - 1), offset.y - sg_Y * cellHeight, 0);
                }

            }
            // Every multi-draw card spins, shrinks to tenScale and flies to its slot.
            TweenEuler.Begin(child, 0.25f, new Vector3(0, 0, -360));
            TweenScale.Begin(child, 0.3f, Vector3.one * tenScale);
            p = TweenPosition.Begin(child, 0.45f, axis);
            // A rare card pauses the chain by opening the enlarged view; CloseRareView resumes it
            // with OnGetCards. Other cards advance when their position tween finishes.
            if (cardStarLevel >= VersionMgr.GetRareLegendCardViewLevel() && !cardInfo.isChipData)  //    //稀有卡放大显示
            {
                OpenGetRareCard(cardInfo);
            }
            else
            {
                EventDelegate.Add(p.onFinished, OnGetCards, true);
            }
            if (cardStarLevel >= VersionMgr.GetRareLegendCardViewLevel() && !cardInfo.isChipData)  //    //稀有卡放大显示
            {
                UIWidgetEffect.BeginEffect(this, "UI_CardViewEffect_1", tempView.parent, false);
            }
        }
		// Model previews are scaled to match the card size shown.
		if(Singleton<LotteryMgr>.Instance.once)
		{
			ModelPreviewManager.Instance.SetPreviewModifier(1.0f);
		}
		else
		{
			ModelPreviewManager.Instance.SetPreviewModifier(tenScale);
		}

		// Once the card arrives, its avatar animation plays; sound is played only for single
		// draws.
		EventDelegate.Add(p.onFinished, () => ChangeAnimation(tempView, Singleton<LotteryMgr>.Instance.once), true);
        tempView.SetCardGroupValue(cardInfo, this);
        tempView.SetNumber(number);
        // Added last, so the Count-based index moves on only after this card is fully set up.
        cardResult.Add(tempView);
	}

	public void SetTipsSpecial(bool _active)
	{
		tipsSpecial.gameObject.SetActive(_active);
	}

	/// <summary>
	/// Shows or hides the end-of-draw controls and tips for the current draw type and count. It
	/// runs with false at the start of each reveal step and with true once all cards are shown.
	/// </summary>
	private void CheckButtonState(bool _open)
	{
		buttonConfirm.gameObject.SetActive(_open);
		buttonAgain.gameObject.SetActive(_open);

		if (rebateTips != null)
		{
		    rebateTips.SetActive(_open && Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.CrystalDrawCard &&
		                         PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.YYBDrawCard) !=
		                         IconShowType.HIDE);
		}

		extraTipsOne.SetActive(_open && Singleton<LotteryMgr>.Instance.once);
		extraTipsTen.SetActive(_open && !Singleton<LotteryMgr>.Instance.once);

		if (PluginSingleton<VersionMgr>.Instance.jpMagicDraw)
		{
			luckyTipsOne.SetActive(_open && Singleton<LotteryMgr>.Instance.isShowTip && Singleton<LotteryMgr>.Instance.once);
			luckyTipsTen.SetActive(_open && Singleton<LotteryMgr>.Instance.isShowTip && !Singleton<LotteryMgr>.Instance.once);
		}

		// After a multi chest draw, with the treasure activity visible and chest awards present,
		// the reward tip window opens on top.
		if (_open && Singleton<LotteryMgr>.Instance.drawType== (int)DrawCardType.ChestDrawCard && !Singleton<LotteryMgr>.Instance.once && PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.TreasureDrawCard) != IconShowType.HIDE && PluginSingleton<ActivityMgr>.Instance.chestDivinationAwards.Count > 0)
		{
            BaseWindowWrapper<MailRewardTipWindow>.Open();
		}

        // Overrides the earlier SetActive: step-up and five-star draws never offer a repeat.
        buttonAgain.gameObject.SetActive(_open && Singleton<LotteryMgr>.Instance.drawType != (int)DrawCardType.StepDrawCard);
        if (Singleton<LotteryMgr>.Instance.drawType == (int) DrawCardType.FiveStarDrawCard)
        {
            buttonAgain.gameObject.SetActive(false);
        }
    }

	/// <summary>
	/// Repeats the current draw type with the same count through LotteryMgr. The window restarts
	/// only when a successful result reaches OnGetDrawCardResult. Types without a branch here only
	/// clear the tip flag.
	/// </summary>
	private void OnceAgain()
	{
        UINormalEffect.StopEffect(cardsPanel.gameObject);
		if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.GoldDrawCard)
		{
			if (Singleton<LotteryMgr>.Instance.once)
			{
				Singleton<LotteryMgr>.Instance.GoldDrawOnce();
			}
			else
			{
				Singleton<LotteryMgr>.Instance.GoldDrawTenTimes();
			}
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.CrystalDrawCard)
		{
			if (Singleton<LotteryMgr>.Instance.once)
			{
				Singleton<LotteryMgr>.Instance.CrystalDrawOnce();
			}
			else
			{
				Singleton<LotteryMgr>.Instance.CrystalDrawTenTimes();
			}
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.MagicDrawCard)
		{
			if (Singleton<LotteryMgr>.Instance.once)
			{
				Singleton<LotteryMgr>.Instance.MagicDrawOnce();
			}
			else
			{
				Singleton<LotteryMgr>.Instance.MagicDrawTenTimes();
			}
		}
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.ActivityDrawCard)
		{
			if (Singleton<LotteryMgr>.Instance.once)
			{
				Singleton<LotteryMgr>.Instance.ActivityDrawOnce();
			}
			else
			{
				Singleton<LotteryMgr>.Instance.ActivityTenTimes();
			}
		}

		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.EarthDrawCard)
		{
			if (Singleton<LotteryMgr>.Instance.once)
			{
				Singleton<LotteryMgr>.Instance.EarthDrawOnce();
			}
			else
			{
				Singleton<LotteryMgr>.Instance.EarthDrawTenTimes();
			}
		}

		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.WaterDrawCard)
		{
			if (Singleton<LotteryMgr>.Instance.once)
			{
				Singleton<LotteryMgr>.Instance.WaterDrawOnce();
			}
			else
			{
				Singleton<LotteryMgr>.Instance.WaterDrawTenTimes();
			}
		}

		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.FireDrawCard)
		{
			if (Singleton<LotteryMgr>.Instance.once)
			{
				Singleton<LotteryMgr>.Instance.FireDrawOnce();
			}
			else
			{
				Singleton<LotteryMgr>.Instance.FireDrawTenTimes();
			}
		}

		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.WindDrawCard)
		{
			if (Singleton<LotteryMgr>.Instance.once)
			{
				Singleton<LotteryMgr>.Instance.WindDrawOnce();
			}
			else
			{
				Singleton<LotteryMgr>.Instance.WindDrawTenTimes();
			}
		}

		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.ChestDrawCard)
		{
			if (Singleton<LotteryMgr>.Instance.once)
			{
				Singleton<LotteryMgr>.Instance.ChestDrawOnce();
			}
			else
			{
				Singleton<LotteryMgr>.Instance.ChestDrawTenTimes();
			}
		}

		/*********** 限时秘宝 ***********/
		else if (Singleton<LotteryMgr>.Instance.drawType == (int)DrawCardType.LimitDrawCard)
		{
			if (Singleton<LotteryMgr>.Instance.once)
			{
				Singleton<LotteryMgr>.Instance.NewLimitDrawOnce();
			}
			else
			{
				Singleton<LotteryMgr>.Instance.NewLimitDrawTenTimes();
			}
		}
		/********* 限时秘宝 结束 *********/

		Singleton<LotteryMgr>.Instance.isShowTip = false;
	}

	/// <summary>
	/// Leaves the result view: stops effects, restores the preview scale, destroys the cards and
	/// returns.
	/// </summary>
	private void Confirm()
	{
        UINormalEffect.StopEffect(cardsPanel.gameObject);
        ModelPreviewManager.Instance.SetPreviewModifier(1.0f);
        Singleton<LotteryMgr>.Instance.isShowTip = false;
        ClearCards();

        OnReturn();
	}

	/// <summary>
	/// Shows an enlarged copy of a rare card from a multi-draw. CutDownTime, polled on each window
	/// update, closes it after 6 seconds, and a tap on the card extends that.
	/// </summary>
	private void OpenGetRareCard(CardInfo _card)
	{
        ModelPreviewManager.Instance.SetPreviewModifier(1.0f);
		GameObject child = NGUITools.AddChild(rarePanel.gameObject, Singleton<CommonControlMgr>.Instance.ViewCard);
        child.transform.localScale = Vector3.one * 1.2f;
        cardView = new ViewCardGroup();
        cardView.InitGroup(child);
		cardView.SetCardGroupValue(_card, this);

		rarePanel.gameObject.SetActive(true);
        // The divination movie plays on the cards panel behind the enlarged card.
        UINormalEffect.BeginEffect(this, "movie_Divine_2", cardsPanel.gameObject, 0, 0, true);
		child.GetComponent<UIWidget> ().alpha = 0;
		TweenAlpha tweenAlpha = TweenAlpha.Begin(child, 0.5f, 1);
        tweenAlpha.delay = effectTime;
		viewRareTime = RealTime.time + 6.0f;
        EventDelegate.Add (WindowManager.Instance.onUpdate, CutDownTime);
		EventDelegate.Add(cardView.groupButton.onClick, delegate {
			viewRareTime = RealTime.time + 3.0f; });
         //按钮动画关联
        
        EventDelegate.Add(tweenAlpha.onFinished, () => ChangeAnimation(cardView, true), true);

        // 闪光放大
		string effect = _card.cardData.StarLevel[1] == VersionMgr.GetRareLegendCardViewLevel() ? "UI_RareEffect" : "UI_LegendEffect";
        // The rare effect gets a no-op continuation, because the chain resumes through
        // CloseRareView rather than when the effect ends.
        SoundManager.instance.PlaySound("ui_card_appear");
        UIEffectControl.Instance.ShadeNGUI(true);
		EventDelegate.Add(tweenAlpha.onFinished, () => RareEffect(effect, UnityEngineExtends.DoNothing), true);
	}

	/// <summary>
	/// Plays the rare sound and a 3.5 s effect on the rare panel. When it finishes it runs _call,
	/// removes the screen shade and, under jpMagicDraw, hides the special tip.
	/// </summary>
	private void RareEffect(string _effect, EventDelegate.Callback _call)
	{
		SoundManager.instance.PlaySound("ui_xiyoukapai");
		UINormalEffect uiEffect = UINormalEffect.BeginEffect(this, _effect, rarePanel.gameObject, 0, 3.5f, true);
        EventDelegate.Add(uiEffect.OnFinished, _call);
        EventDelegate.Add(uiEffect.OnFinished, () => UIEffectControl.Instance.ShadeNGUI(false));

		if (PluginSingleton<VersionMgr>.Instance.jpMagicDraw)
		{
			EventDelegate.Add(uiEffect.OnFinished, () => SetTipsSpecial(false), false);
		}
	}

	// 把动画播放融合进来
    private void ChangeAnimation(ViewGroup _card, bool _playSound)
    {
        // A view may have no model preview; when one exists, clicking its avatar starts the
        // animation.
        if (_card.preview != null)
        {
            _card.preview.ClickAvatar(_playSound);
        }
    }

    /// <summary>
    /// Runs every window update while the rare view is open and closes it once the deadline passes.
    /// </summary>
    private void CutDownTime()
    {
        if (RealTime.time >= viewRareTime)
        {
            CloseRareView();
        }
    }

	/// <summary>
	/// Reached from the rare panel's confirm button or the timer. It unsubscribes the timer first
	/// so the close runs once, destroys the enlarged copy and resumes the reveal with OnGetCards.
	/// </summary>
	private void CloseRareView()
	{
		EventDelegate.Remove (WindowManager.Instance.onUpdate, CutDownTime);
		rarePanel.gameObject.SetActive(false);
		if (cardView != null && cardView.parent != null)
		{
            UnityEngineExtends.Destroy(cardView.parent);
            cardView.SetCardGroupValue(null, this);
        }
        UINormalEffect.StopEffect(cardsPanel.gameObject);
        UIWidgetEffect.StopEffect(rarePanel.gameObject);
        OnGetCards();
	}

	/// <summary>
	/// Destroys the enlarged copy and every revealed card and empties cardResult, so the next
	/// reveal starts again at index 0.
	/// </summary>
	private void ClearCards()
	{
        UIEffectControl.Instance.ShadeNGUI(false);
		if (cardView != null && cardView.parent != null)
		{
            UnityEngineExtends.Destroy(cardView.parent);
            cardView.SetCardGroupValue(null, this);
        }
		for (int index = 0; index < cardResult.Count; ++index)
		{
			cardResult[index].SetCardGroupValue(null, this);
            UIWidgetEffect.StopEffect(cardResult[index].parent);
            UnityEngineExtends.Destroy(cardResult[index].parent);
        }
		cardResult.Clear();
	}

    /// <summary>
    /// Clears the previous draw, then plays the 4.5 s intro movie with buttons hidden; EffectEnd
    /// starts the card reveal when the movie ends.
    /// </summary>
    public void PlayEffect()
    {
        ClearCards();
        UIEffectControl.Instance.ShadeNGUI(true);
        UINormalEffect uiEffect = UINormalEffect.BeginEffect(this, "movie_Divine_1", uiPrefab, 0, 4.5f, true);
        EventDelegate.Add(uiEffect.OnFinished, EffectEnd);
        EventDelegate.Add(uiEffect.OnFinished, uiEffect.StopEffect);

        CheckButtonState(false);
    }

    private void EffectEnd()
    {
        UIEffectControl.Instance.ShadeNGUI(false);
        OnGetCards();
    }

	/// <summary>
	/// Failed draw results are ignored. On success the cards panel returns to the base Depth, which
	/// OnGetCards raises to Depth+5 again, before the intro plays.
	/// </summary>
	private void OnGetDrawCardResult(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_DrawRandomCards.data msg = _msg.GetPacketData<c2g.S_DrawRandomCards.data>();
		if (msg.res != GeneralErrorResult.GENERAL_SUCCESS)
        {
            return;
        }
        UIPanel uiPanel = cardsPanel;
        int cachesortingOrder = Depth;
        cardsPanel.sortingOrder = cachesortingOrder;
        uiPanel.depth = cachesortingOrder;
		ModelPreviewManager.Instance.SetPreviewModifier(1.0f);
		UIWidgetEffect.StopEffect(uiPrefab);
		PlayEffect();
	}
}
