/*
 * Shows a batch of rewards as item cells that fly into a centred grid after a chest-drop effect,
 * then reveals buttons to close, open the same item again, or repeat a treasure draw. Callers fill
 * it through GetChests or GetTreausreReward, which copy the rewards, lay out target positions and
 * open the window. OnOpen plays the effect, and when it finishes ViewChestsReward builds and
 * tweens the cells and starts timers that switch the buttons on. Count, useOpenAgain,
 * useTreasureAgain, price and type are set before opening and read by the button handlers.
 * OnPreClose and OnClose reset them and destroy the spawned cells.
 */
using System;
using System.Collections.Generic;
using core;
using UnityEngine;

public class OpenChestsWindow : BaseWindowWrapper<OpenChestsWindow>
{
	private UIButton buttonConfirm;

	private Transform rewardGrid;

	/// <summary>
	/// Filled only by GetChests, as a copy of the caller's list; its indices match targetPos.
	/// </summary>
	private List<RewardStruct> rewardList = new List<RewardStruct>();

	/// <summary>
	/// Cells per row in the layout built by GenerateTagetPos.
	/// </summary>
	private int maxCell = 6;

	/// <summary>
	/// Column and row spacing in local units: x steps right and y steps down.
	/// </summary>
	private Vector2 itemSize = new Vector2(240f, 180f);

	private List<Vector3> targetPos = new List<Vector3>();

	private List<ItemGroup> itemList = new List<ItemGroup>();

	/// <summary>
	/// Quantity of the used item still held. It is set in GetChests or OpenAgain and cleared in
	/// OnPreClose, and it must be positive for the open-again button to appear.
	/// </summary>
	private int Count;

	private UIButton buttonOpenAgain;

	private bool useOpenAgain;

	private UIButton treasureAgain;

	private UILabelEx againPrice;

	private UILabelEx treasureType;

	private bool useTreasureAgain;

	private int price;

	/// <summary>
	/// Draw type sent back with the treasure hunt request; only 1 and 10 allow the draw-again
	/// button.
	/// </summary>
	private int type = 1;

	/// <summary>
	/// Read only in TreasureAgain and set from outside this class.
	/// </summary>
	public bool isOnce;

	public bool isSearchFree;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		buttonConfirm = this.uiPrefab.GetChildControl<UIButton>("Btn_Confirm");
		EventDelegate.Set(buttonConfirm.onClick, new EventDelegate.Callback(base.DoClose));
		buttonOpenAgain = this.uiPrefab.GetChildControl<UIButton>("Btn_OpenAgain");
		EventDelegate.Set(buttonOpenAgain.onClick, new EventDelegate.Callback(OpenAgain));
		treasureAgain = this.uiPrefab.GetChildControl<UIButton>("Btn_DrawTen");
		againPrice = this.uiPrefab.GetChildControl<UILabelEx>("Btn_DrawTen/Lbl_Cost");
		treasureType = this.uiPrefab.GetChildControl<UILabelEx>("Btn_DrawTen/Lbl_one");
		EventDelegate.Set(treasureAgain.onClick, new EventDelegate.Callback(TreasureAgain));
		rewardGrid = this.uiPrefab.GetChildControl<Transform>("Anchor");
		subUIPanels.Add(uiPanel);
	}

	protected override void OnPreOpen()
	{
		// Only in a normal dungeon with the audition feature on is the fight-victory task marked;
		// OnPreClose checks the same task to open the reward window.
		if (Singleton<DungeonMgr>.Instance.CurDungeon != null && Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Normal && PluginSingleton<VersionMgr>.Instance.openNoahPassAudition)
		{
			PluginSingleton<NoahPassAuditionMgr>.Instance.IsReadyForZone(AuditionTaskType.FightVictory);
		}
		base.OnPreOpen();
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		// Cells are built only when this 1.35 s effect finishes, so the reward grid appears after
		// the drop animation.
		UINormalEffect obj = UINormalEffect.BeginEffect(this, "UI_DropChests", uiPrefab, 0f, 1.35f, false);
		EventDelegate.Add(obj.OnFinished, new EventDelegate.Callback(ViewChestsReward));
	}

	protected void OpenAgain()
	{
		// Proceeds only when the equipment limit check returns false; otherwise the click does
		// nothing and the window stays open.
		if (!Singleton<ItemMgr>.Instance.CheckEquipLimit(true))
		{
			Count = Singleton<ItemMgr>.Instance.GetItemCount(BaseWindowWrapper<BagUseWindow>.instance.GetUseItem().itemData.ItemID);
			int num = BaseWindowWrapper<BagUseWindow>.instance.GetMaxUseNum();
			int count;
			// Uses the smaller of the held count and the bag window's maximum, so 7 held with a
			// maximum of 5 sends 5.
			if (Count >= num)
			{
				count = num;
			}
			else
			{
				count = Count;
			}
			// With this flag set, the bag window's chosen use count replaces that cap.
			if (PluginSingleton<VersionMgr>.Instance.jpDontUseItemLimit)
			{
				count = BaseWindowWrapper<BagUseWindow>.instance.useCount;
			}
			Singleton<ItemMgr>.Instance.Send_UseItem(BaseWindowWrapper<BagUseWindow>.instance.GetUseItem().itemData.ItemID, count);
			base.DoClose();
		}
	}

	protected void TreasureAgain()
	{
		isSearchFree = PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.freeNum > 0;
		// The prompt is skipped only for a single draw while a free search remains; every other
		// draw asks first when two-step confirmation is on. The window closes at once in both
		// branches, and with the prompt the request is sent from its confirm callback.
		if (PluginSingleton<VersionMgr>.Instance.jpTwoConfirmation && ((isOnce && !isSearchFree) || !isOnce))
		{
			BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("CostTreasureAgain", price, type), delegate
			{
				PluginSingleton<ActivityMgr>.Instance.Send_C0c97_SubmitTreasureHunt(type);
			}, new EventDelegate.Callback(UnityEngineExtends.DoNothing), false);
			base.DoClose();
		}
		else
		{
			PluginSingleton<ActivityMgr>.Instance.Send_C0c97_SubmitTreasureHunt(type);
			base.DoClose();
		}
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		// Cleared here so a stale count cannot enable open-again on the next opening unless
		// GetChests or OpenAgain sets it again.
		Count = 0;
		if (Singleton<DungeonMgr>.Instance.CurDungeon != null && Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Normal && PluginSingleton<NoahPassAuditionMgr>.Instance.CanOpenNoahPass(AuditionTaskType.FightVictory))
		{
			BaseWindowWrapper<NoahPassWindow>.instance.OpenAndShowReward(AuditionTaskType.FightVictory);
		}
	}

	protected override void OnClose()
	{
		base.OnClose();
		for (int i = 0; i < itemList.Count; i++)
		{
			// Destroys the cell objects made in ViewChestsReward so the next opening starts with
			// an empty grid.
			UnityEngineExtends.Destroy(itemList[i].parent);
		}
		itemList.Clear();
		// Stops pending button activations so they cannot fire after the window has closed.
		TimerCallBack.StopTimer("ActiveConfirm");
		TimerCallBack.StopTimer("ActiveOpenAgain");
		TimerCallBack.StopTimer("ActiveTreasureAgain");
		useOpenAgain = false;
		useTreasureAgain = false;
	}

	private void ViewChestsReward()
	{
		float num = 0f;
		UITweener uITweener = null;
		// rewardList is never empty here because GetChests returns before opening on an empty
		// list, so uITweener ends non-null.
		for (int i = 0; i < rewardList.Count; i++)
		{
			RewardStruct data = rewardList[i];
			GameObject gameObject = NGUITools.AddChild(uiPrefab, Singleton<CommonControlMgr>.Instance.PrefabItem);
			ItemGroup itemGroup = new ItemGroup();
			itemGroup.InitGroup(gameObject);
			itemGroup.SetGroupValue(data, false);
			int quality = itemGroup.itemData.quality;
			// Quality 4 and above gets an extra highlight effect.
			if (quality >= 4)
			{
				UIWidgetEffect.BeginEffect(this, "UI_Card_TopArticle", gameObject, false);
			}
			itemGroup.UseItemTips(UIWidget.Pivot.Top);
			itemList.Add(itemGroup);
			// Targets are offsets around zero, shifted by the Anchor's local position.
			TweenPosition tweenPosition = TweenPosition.Begin(gameObject, 0.2f, targetPos[i] + rewardGrid.localPosition);
			TweenAlpha tweenAlpha = TweenAlpha.Begin(gameObject, 0.2f, 1f);
			tweenPosition.ignoreTimeScale = (tweenAlpha.ignoreTimeScale = false);
			tweenAlpha.from = 0f;
			tweenAlpha.ResetToBeginning();
			// Each cell starts 0.08 s after the previous one.
			tweenPosition.delay = (tweenAlpha.delay = num);
			num += 0.08f;
			uITweener = tweenAlpha;
		}
		// Fires when the last cell's tween ends. With 8 rewards the last delay is 7 × 0.08 = 0.56
		// s, plus 0.2 s, so the buttons appear after 0.76 s.
		TimerCallBack.StartTimer("ActiveConfirm", uITweener.delay + uITweener.duration, false, delegate
		{
			buttonConfirm.gameObject.SetActive(true);
		});
		if (Count > 0 && useOpenAgain)
		{
			TimerCallBack.StartTimer("ActiveOpenAgain", uITweener.delay + uITweener.duration, false, delegate
			{
				buttonOpenAgain.gameObject.SetActive(true);
			});
		}
		// useTreasureAgain is set true only by GetTreausreReward and is cleared in OnClose, so
		// chest openings never show this button.
		if (type == 1 || type == 10)
		{
			if (useTreasureAgain)
			{
				TimerCallBack.StartTimer("ActiveTreasureAgain", uITweener.delay + uITweener.duration, false, delegate
				{
					treasureAgain.gameObject.SetActive(true);
				});
			}
		}
		BaseWindowWrapper<RareCardViewWindow>.instance.OpenRareCardView(rewardList);
	}

	/// <summary>
	/// Places cells row by row, maxCell per row, then shifts them all by half the used width and
	/// height so the block is centred on zero. With 8 rewards, columns reach 5 and rows reach 1, so
	/// the shift is (600, -90); cell 0 lands at (-600, 90) and cell 7 at (-360, -90).
	/// </summary>
	private void GenerateTagetPos()
	{
		targetPos.Clear();
		int val = 0;
		int val2 = 0;
		for (int i = 0; i < rewardList.Count; i++)
		{
			int num = i % maxCell;
			int num2 = i / maxCell;
			val = Mathf.Max(val, num);
			val2 = Mathf.Max(val2, num2);
			targetPos.Add(new Vector3((float)itemSize.x * (float)num, (float)(-itemSize.y) * (float)num2, 0f));
		}
		float num3 = (float)val * (float)itemSize.x / 2f;
		float num4 = (float)(-val2) * (float)itemSize.y / 2f;
		for (int j = 0; j < targetPos.Count; j++)
		{
			targetPos[j] -= new Vector3(num3, num4, 0f);
		}
	}

	/// <summary>
	/// Converts fight prizes to reward entries and records whether open-again is allowed before
	/// taking the shared path.
	/// </summary>
	public void GetChests(List<core.FightPrize.data> _prizeList, EventDelegate.Callback _closeCall = null, bool _useOpenAgain = false)
	{
		List<RewardStruct> list = RefReward.GetRewardList(_prizeList);
		useOpenAgain = _useOpenAgain;
		GetChests(list, _closeCall);
	}

	public void GetTreausreReward(List<RewardStruct> _prizeList, EventDelegate.Callback _closeCall, int _type)
	{
		// A single draw shows the remaining free-draw count and hides the currency icon while free
		// draws remain; a ten draw always shows its cost and icon.
		if (_type == 1)
		{
			treasureType.text = "$Win_ActivitySearch_DrawOnce";
			price = PluginSingleton<GeneralDefine>.Instance.TreasyreOnceCost;
			againPrice.gameObject.GetChildControl<UISprite>("Spt_Icon").enabled = PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.freeNum <= 0;
			if (PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.freeNum > 0)
			{
				againPrice.text = GameMessage.GetLang("$Win_Divination_Free", PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.freeNum);
			}
			else
			{
				againPrice.text = PluginSingleton<GeneralDefine>.Instance.TreasyreOnceCost.ToString();
			}
		}
		else
		{
			againPrice.gameObject.GetChildControl<UISprite>("Spt_Icon").enabled = true;
			treasureType.text = "$Win_ActivitySearch_DrawTen";
			price = PluginSingleton<GeneralDefine>.Instance.TreasyreTenCost;
			againPrice.text = price.ToString();
		}
		type = _type;
		// The draw-again button is offered only when the player holds enough crystal for the next
		// draw.
		useTreasureAgain = Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, price, false);
		GetChests(_prizeList, _closeCall);
	}

	public void GetChests(List<RewardStruct> _prizeList, EventDelegate.Callback _closeCall)
	{
		// On an empty list the close callback runs at once and the window never opens.
		if (_prizeList.Count <= 0)
		{
			if (_closeCall != null)
			{
				_closeCall();
			}
			return;
		}
		// Registered as a one-shot close callback, so it runs on the next close only.
		EventDelegate.Add(base.OnCloseCallBack, _closeCall, true);
		rewardList = new List<RewardStruct>(_prizeList);
		GenerateTagetPos();
		// The buttons start hidden, and ViewChestsReward's timers reveal them.
		buttonConfirm.gameObject.SetActive(false);
		buttonOpenAgain.gameObject.SetActive(false);
		treasureAgain.gameObject.SetActive(false);
		// Count is refreshed only when the bag window's current item is one of the chest or box
		// kinds; otherwise it keeps its earlier value.
		if (BaseWindowWrapper<BagUseWindow>.instance.GetUseItem().itemData != null)
		{
			RefItem refItem = RefItem.GetRefItem(BaseWindowWrapper<BagUseWindow>.instance.GetUseItem().itemData.ItemID);
			if (refItem.ItemUseType == ItemUseType.Chests || refItem.ItemUseType == ItemUseType.Box_Gold || refItem.ItemUseType == ItemUseType.Box_Silver || refItem.ItemUseType == ItemUseType.Box_Crystal || refItem.ItemUseType == ItemUseType.Box_Crystal2 || refItem.ItemUseType == ItemUseType.Box_Crystal3)
			{
				Count = Singleton<ItemMgr>.Instance.GetItemCount(BaseWindowWrapper<BagUseWindow>.instance.GetUseItem().itemData.ItemID);
			}
		}
		DoOpen();
	}
}
