/*
 * Runs the merge tab of the recycle window, where the player fills five slots with equipment or
 * runes of one quality and sends them to the server to be combined. Clicks on the scrolling item
 * list, the one-key select button and the slot icons all write into the shared mergeDataList.
 * After each change, SetSelectedItemDetail rebuilds the buttons, tips, success rate and gold cost
 * from that array and curMergeQuality. The first item placed fixes curMergeQuality and emptying
 * all slots resets it, which greys out list entries of other qualities. A successful server reply
 * plays an effect, then clears the selection and opens a result window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using c2g;
using core;

public class RecyleMergeGroup : RecyleBaseGroup {
	/// <summary>
	/// PlayerPrefs key holding 1 when the player has ticked the toggle that skips the merge
	/// confirmation dialog, 0 otherwise.
	/// </summary>
	public static string Merge_DoubleCheck_Key = "Recyle_Merge_DoubleCheck_";

	private const int Merge_Need_Count = 5;
	private static string melt_effect_name = "UI_Article synthesis_1";

	WrapRecyleItemListViewer<MergeItemGroup> itemListView = new WrapRecyleItemListViewer<MergeItemGroup>();
	/// <summary>
	/// One entry per merge slot, null when empty. A rune's RecyleItemData can occupy several slots
	/// at once, one per copy used, while an equipment entry occupies at most one.
	/// </summary>
	RecyleItemData[] mergeDataList = new RecyleItemData[Merge_Need_Count];
	/// <summary>
	/// Slot widgets, index-aligned with mergeDataList; RefreshMergePartsList copies the array into
	/// them.
	/// </summary>
	StuffItemGroup[] mergeParts = new StuffItemGroup[Merge_Need_Count];

	GameObject effectPlaceGo;
	BaseWindow baseWnd;

	UIButton btnMerge;
	UIButton btnOneKeySelect;
	UILabelEx lblTip1;
	UILabelEx lblTip2;
	UILabelEx lblTip3;
	UILabelEx lblSuccessRate;
	UIToggle tgeNoMoreTip;
	UILabelEx lblMergeCost;
	Color origColor;

	UISprite sptIfNoEquip;
	UISprite sptNextQuality;

	/// <summary>
	/// Quality every placed item must share; None while no slot is filled. Written through
	/// MergeQuality, except in OnViewTypeChanged, which resets the field directly and then does the
	/// refreshes itself.
	/// </summary>
	CardQuality_Type curMergeQuality;
	/// <summary>
	/// Gold price of the current merge, read from the composite-item table in SetSelectedItemDetail
	/// and zeroed by Clear; OnExcuseMerge checks the player's gold against it.
	/// </summary>
	int goldCost;

	/// <summary>
	/// The setter only redraws when the value really changes, so setting None while already None
	/// does nothing.
	/// </summary>
	public CardQuality_Type MergeQuality {
		set {
			if (this.curMergeQuality != value) {
				this.curMergeQuality = value;
				OnRefreshListView();
				SetSelectedItemDetail();
			}
		}
	}

	public override void OnInitUI (RecyleWindow _window, GameObject _parent) {
		base.OnInitUI (_window, _parent);
		baseWnd = _window;

		lblTip1 = _parent.GetChildControl<UILabelEx>("Lbl_Tips");
		lblTip2 = _parent.GetChildControl<UILabelEx>("Lbl_Tips2");
		lblTip3 = _parent.GetChildControl<UILabelEx>("Lbl_Tips3");
		lblSuccessRate = _parent.GetChildControl<UILabelEx>("Lbl_SuccessTip");

		sptIfNoEquip = _parent.GetChildControl<UISprite>("UISv_CardList/Spt_IfNoEquip");
		sptNextQuality = _parent.GetChildControl<UISprite>("Container_MergeDetail/Container_IfNo/Spt_Quality");
		sptNextQuality.gameObject.SetActive(false);

		tgeNoMoreTip = _parent.GetChildControl<UIToggle>("Tge_TipNoMore");
		lblMergeCost = _parent.GetChildControl<UILabelEx>("Lbl_Cost");
		// Kept so RefreshGoldCostColor can switch the cost label back from red once the player has
		// enough gold.
		this.origColor = lblMergeCost.color;
		EventDelegate.Set(tgeNoMoreTip.onChange, delegate(){
			PlayerPrefs.SetInt(Merge_DoubleCheck_Key, tgeNoMoreTip.value ? 1 : 0);
		});

		// The merge effect is anchored on the next-quality icon.
		effectPlaceGo = sptNextQuality.gameObject;
		itemListView.Init(_parent.GetChildControl<UIPanel>("UISv_CardList/Panel"));
		_window.subUIPanels.Add(itemListView.itemListPanel);

		btnOneKeySelect = _parent.GetChildControl<UIButton>("Btn_OneKeySelect");
		EventDelegate.Set(btnOneKeySelect.onClick, OnQuickPutOn);
		btnMerge = _parent.GetChildControl<UIButton>("Btn_Merge");
		EventDelegate.Set(btnMerge.onClick, OnExcuseMerge);

		// Slot widgets live at Spt_Bg1 to Spt_Bg5, so the path index is i+1 while the array index
		// is i.
		for (int i = 0; i < Merge_Need_Count; i++) {
			string path = string.Format("Container_MergeDetail/Spt_Bg{0}/Prefab_Item", i+1);
			mergeParts[i] = new StuffItemGroup();
			mergeParts[i].InitGroup(_parent.GetChildControl<Transform>(path).gameObject);
		}

		UILabelEx lblCardAmount = _parent.GetChildControl<UILabelEx>("Lbl_CardAmount");
		lblCardAmount.SetActive(false);
	}

	public override void Clear () {
		base.Clear ();
		lblTip1.SetActive(true);
		lblTip2.SetActive(false);
		lblTip3.SetActive(false);
		btnOneKeySelect.isEnabled = false;
		btnMerge.isEnabled = false;
		lblSuccessRate.SetActive(false);
		lblMergeCost.SetActive(false);
		goldCost = 0;
	}

	/// <summary>
	/// Full redraw used on activation; the merge button is enabled only when all five slots are
	/// filled.
	/// </summary>
	public override void Refresh () {
		Clear();
		MergeQuality = CardQuality_Type.None;
		RefreshNextQuality();
		RefreshMergePartsList();
		int total = CalcuTotalPutonCount();
		btnMerge.isEnabled = total == Merge_Need_Count;
		btnOneKeySelect.isEnabled = CheckQuickPuton();
		tgeNoMoreTip.value = PlayerPrefs.GetInt(Merge_DoubleCheck_Key, 0) == 1;
	}

	public override void SetActive (bool _active) {
		base.SetActive (_active);
		if (_active) {
			// Both server message handlers are registered while the tab is visible and
			// unregistered when it hides, so replies and money updates only reach this tab while
			// it is shown.
			PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 27, S031b_CompositeItem, false);
			PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3, OnPlayerMoneyChange, false);

			itemListView.recyleType = Recyle_Type.Merge;
			itemListView.ViewType = Recyle_ViewType.Equip;
			itemListView.ItemClickEvent = new WrapRecyleItemListViewer<MergeItemGroup>.ItemGroupNotify(OnClickItem);
			itemListView.ItemWrapEnterEvent = new WrapRecyleItemListViewer<MergeItemGroup>.ItemGroupNotify(OnCardEnterEvent);
			itemListView.ItemWrapOutEvent = new WrapRecyleItemListViewer<MergeItemGroup>.ItemGroupNotify(OnCardOutEvent);
			EventDelegate.Add(itemListView.RefreshCallback, OnRefreshListView);
			itemListView.RefreshListView();

			// Empties the slots before Refresh, so a reopened tab always starts with no selection.
			ClearMergeStuff();
			Refresh();

			// Static event, so it is removed in the else branch to keep hidden instances from
			// reacting to view switches.
			WrapRecyleItemListViewer<MergeItemGroup>.onViewTypeChanged += OnViewTypeChanged;
		} else {
			PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 27, S031b_CompositeItem);
			PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 3, OnPlayerMoneyChange);

			WrapRecyleItemListViewer<MergeItemGroup>.onViewTypeChanged -= OnViewTypeChanged;
		}
	}

	/// <summary>
	/// Switching between runes and equipment invalidates the current selection, so both the quality
	/// lock and all slots are cleared before redrawing.
	/// </summary>
	void OnViewTypeChanged() {
		this.curMergeQuality = CardQuality_Type.None;
		ClearMergeStuff();
		SetSelectedItemDetail();
		OnRefreshListView();
	}

	/// <summary>
	/// Recomputes the whole detail panel from mergeDataList and curMergeQuality. Clear runs first
	/// and resets goldCost, which is filled in again only when a quality is set and a matching
	/// table row exists. Tips: Tip1 when no slot is filled, Tip2 for one to four, Tip3 and the cost
	/// label at exactly five.
	/// </summary>
	void SetSelectedItemDetail() {
		Clear();
		RefreshNextQuality();
		RefreshMergePartsList();
		btnOneKeySelect.isEnabled = CheckQuickPuton();
		int total = CalcuTotalPutonCount();
		bool allowMerge = total == Merge_Need_Count;
		btnMerge.isEnabled = allowMerge;
		lblTip1.SetActive(total == 0);
		lblTip2.SetActive(total > 0 && total < Merge_Need_Count);
		lblTip3.SetActive(allowMerge);
		lblTip3.text = curMergeQuality != CardQuality_Type.Quality_Orange? "$Win_Recyle_MergeTip3" : "$Win_Recyle_MergeTip4";
		lblMergeCost.SetActive(allowMerge);

		bool bShowSrate = curMergeQuality != CardQuality_Type.None;
		lblSuccessRate.SetActive(bShowSrate);

		PrizeType mergeType = PrizeType.None;
		// The composite-item table is keyed by item kind plus quality, so the view type picks the
		// kind.
		if (itemListView.ViewType == Recyle_ViewType.Rune) {
			mergeType = PrizeType.Rune;
		} else {
			mergeType = PrizeType.Equip;
		}

		if (bShowSrate) {
			RefCompositeitem compositeItemRef = RefCompositeitem.GetRef(mergeType, curMergeQuality);
			if (compositeItemRef != null) {
				goldCost = compositeItemRef.CostMoney;
				lblSuccessRate.text = string.Format("{0}%", compositeItemRef.SuccRate);
				lblMergeCost.text = compositeItemRef.CostMoney.ToString();
				RefreshGoldCostColor();
			}
		}
	}

	void ClearMergeStuff () {
		for (int i = 0; i < mergeDataList.Length; i++) {
			mergeDataList[i] = null;
		}
	}

	/// <summary>
	/// itemGroup is declared inside the loop, so each click delegate captures its own slot.
	/// Clicking a filled slot removes just that slot's entry and redraws the panel.
	/// </summary>
	void RefreshMergePartsList () {
		int i = 0;
		for (; i < mergeDataList.Length; i++) {
			RecyleItemData itemData = mergeDataList[i];
			StuffItemGroup itemGroup = mergeParts[i];
			itemGroup.SetGroupValue(i, itemData);
			if (itemData != null) {
				itemGroup.SetOnClickCall(delegate(){
					DelMergeStuff(itemGroup.idx);
					SetSelectedItemDetail();
				}, true);
			}
		}
	}

	void RefreshNextQuality () {
		sptNextQuality.gameObject.SetActive(curMergeQuality != CardQuality_Type.None);
		if (curMergeQuality != CardQuality_Type.None) {
			// The result icon assumes quality values are consecutive: a merge of quality value 3
			// shows the icon for value 4.
			int nextQualityValue = (int)curMergeQuality + 1;
			RefIcon.SetSprite(sptNextQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(nextQualityValue));
		}
	}

	/// <summary>
	/// Returns -1 when all five slots are taken; callers treat -1 as full.
	/// </summary>
	int GetFirstEmptyIdx () {
		for (int i = 0; i < mergeDataList.Length; i++) {
			if (mergeDataList[i] == null) {
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Counts slots holding this exact object by reference. For a rune placed twice this gives 2;
	/// for equipment it gives 0 or 1.
	/// </summary>
	int CalcuPutonCount (RecyleItemData _itemData) {
		int counter = 0;
		if (_itemData == null) {
			return counter;
		}
		foreach (var itemdata in mergeDataList) {
			if (itemdata == null) {
				continue;
			}
			if (object.ReferenceEquals(itemdata, _itemData)) {
				counter++;
			}
		}
		return counter;
	}

	/// <summary>
	/// Runes count by stack size, equipment by list entries: two rune stacks of 3 and 4 give 7, two
	/// equipment entries give 2.
	/// </summary>
	int CalcuTotalStuff (Recyle_ViewType _type) {
		int counter = 0;
		if (_type == Recyle_ViewType.Rune) {
			for (int i = 0; i < itemListView.wrapData.Count; i++) {
				counter += itemListView.wrapData[i].item.count;
			}
		} else {
			counter = itemListView.wrapData.Count;
		}
		return counter;
	}

	/// <summary>
	/// Same counting as CalcuTotalStuff, restricted to one quality; None means all qualities.
	/// </summary>
	public int CalcuStuffCount (CardQuality_Type _quality) {
		if (_quality == CardQuality_Type.None) {
			return CalcuTotalStuff(itemListView.ViewType);
		}
		int counter = 0;
		if (itemListView.ViewType == Recyle_ViewType.Rune) {
			for (int i = 0; i < itemListView.wrapData.Count; i++) {
				if (itemListView.wrapData[i].item.quality == (int)_quality) {
					counter += itemListView.wrapData[i].item.count;
				}
			}
		} else if(itemListView.ViewType == Recyle_ViewType.Equip) {
			for (int i = 0; i < itemListView.wrapData.Count; i++) {
				if (itemListView.wrapData[i].item.quality == (int)_quality) {
					counter++;
				}
			}
		}
		return counter;
	}

	/// <summary>
	/// Scans the list in order, summing owned rune counts over runs of consecutive entries with the
	/// same quality, and returns the first quality whose run reaches five. A change of quality
	/// restarts the sum. If the final entry ends without reaching five, the result is None. Empty
	/// lists return None.
	/// </summary>
	CardQuality_Type FindMatchCountRune () {
		int matchCount = 0;
		CardQuality_Type qualityType = CardQuality_Type.None;
		for (int i = 0; i < itemListView.wrapData.Count; i++) {
			RewardStruct itemData = itemListView.wrapData[i].item;
			CardQuality_Type curType = (CardQuality_Type)itemData.quality;
			if (qualityType == CardQuality_Type.None) {
				qualityType = curType;
				matchCount += Singleton<ItemMgr>.Instance.GetRuneCount(itemData.ItemID);
			} else if (qualityType == curType) {
				matchCount += Singleton<ItemMgr>.Instance.GetRuneCount(itemData.ItemID);
			} else {
				matchCount = Singleton<ItemMgr>.Instance.GetRuneCount(itemData.ItemID);
				qualityType = curType;
			}
			if (matchCount >= Merge_Need_Count) {
				break;
			} else if (i == itemListView.wrapData.Count - 1) {
				qualityType = CardQuality_Type.None;
			}
		}
		return qualityType;
	}

	/// <summary>
	/// Same scan as FindMatchCountRune, but each equipment entry counts as one. Example: qualities
	/// 2,2,3,3,3,3,3 reset at the first 3 and reach five at the last entry, returning 3.
	/// </summary>
	CardQuality_Type FindMatchCountEquip () {
		int matchCount = 0;
		CardQuality_Type qualityType = CardQuality_Type.None;
		for (int i = 0; i < itemListView.wrapData.Count; i++) {
			RewardStruct itemData = itemListView.wrapData[i].item;
			CardQuality_Type curType = (CardQuality_Type)itemData.quality;
			if (qualityType == CardQuality_Type.None) {
				qualityType = curType;
				matchCount += 1;
			} else if (qualityType == curType) {
				matchCount += 1;
			} else {
				matchCount = 1;
				qualityType = curType;
			}
			if (matchCount >= Merge_Need_Count) {
				break;
			} else if (i == itemListView.wrapData.Count - 1) {
				qualityType = CardQuality_Type.None;
			}
		}
		return qualityType;
	}

	int CalcuTotalPutonCount () {
		int totalCount = 0;
		foreach (var item in mergeDataList) {
			if (item != null) {
				totalCount++;
			}
		}
		return totalCount;
	}

	/// <summary>
	/// One-key select is offered only when a slot is free, the list is non-empty, some quality has
	/// a run of five, not all stock is already placed and, when a quality is locked, at least five
	/// items of it exist and some are still unplaced.
	/// </summary>
	bool CheckQuickPuton () {
		int totalCount = CalcuTotalPutonCount();
		if (totalCount == Merge_Need_Count) {
			return false;
		}
		if (itemListView.wrapData.Count == 0) {
			return false;
		}
		if (itemListView.ViewType == Recyle_ViewType.Rune) {
			if (FindMatchCountRune() == CardQuality_Type.None) {
				return false;
			}
		} else {
			if (FindMatchCountEquip() == CardQuality_Type.None) {
				return false;
			}
		}
		int total = CalcuTotalStuff(itemListView.ViewType);
		if (totalCount >= total) {
			return false;
		}
		if (curMergeQuality != CardQuality_Type.None) {
			int stuffCount = CalcuStuffCount(curMergeQuality);
			if (totalCount >= stuffCount || stuffCount < Merge_Need_Count) {
				return false;
			}
		}
		return true;
	}

	void AddMergeStuff_Order (RecyleItemData _itemData) {
		int idx = GetFirstEmptyIdx();
		mergeDataList[idx] = _itemData;
	}

	/// <summary>
	/// Out-of-range indexes, including the -1 that GetFirstEmptyIdx returns when full, are ignored.
	/// Placing the first item locks the merge quality to that item's quality.
	/// </summary>
	void AddMergeStuff (int _idx, RecyleItemData _itemData) {
		if (_idx < 0 || _idx >= mergeDataList.Length) {
			return;
		}
		mergeDataList[_idx] = _itemData;
		int total = CalcuTotalPutonCount();
		if (total == 1) {
			MergeQuality = (CardQuality_Type)_itemData.item.quality;
		}
	}

	/// <summary>
	/// Removing from a given slot also clears the slot widget. If the item's list entry is
	/// currently shown, its selected count is updated to what remains placed.
	/// </summary>
	void DelMergeStuff (int _idx) {
		if (_idx < 0 || _idx >= mergeDataList.Length) {
			return;
		}
		RecyleItemData itemdata = mergeDataList[_idx];
		mergeDataList[_idx] = null;
		int total = CalcuTotalPutonCount();
		if (total == 0) {
			MergeQuality = CardQuality_Type.None;
		}
		mergeParts[_idx].SetGroupValue(_idx, null);
		if (itemdata == null) {
			return;
		}
		MergeItemGroup itemGroup = itemListView.GetItemGroup(itemdata);
		if (itemGroup == null) {
			return;
		}
		int useCount = CalcuPutonCount(itemdata);
		itemGroup.SetSelectedStatus(useCount > 0, useCount);
	}

	/// <summary>
	/// Clears only the first slot holding this reference, so each call removes one copy of a rune.
	/// Afterwards the detail panel is redrawn.
	/// </summary>
	void DelMergeStuff (RecyleItemData _itemdata) {
		if (_itemdata == null) {
			return;
		}
		for (int i = 0; i < mergeDataList.Length; i++) {
			if (object.ReferenceEquals(mergeDataList[i], _itemdata)) {
				mergeDataList[i] = null;
				break;
			}
		}
		int total = CalcuTotalPutonCount();
		if (total == 0) {
			MergeQuality = CardQuality_Type.None;
		}
		SetSelectedItemDetail();
	}

	/// <summary>
	/// Uses the locked quality, or else the first quality with five in a row. Each pass fills every
	/// free slot it can with unused copies of one rune. The isEnabled check stops the loop because
	/// SetSelectedItemDetail re-runs CheckQuickPuton after each addition.
	/// </summary>
	void QuickPutonRune () {
		CardQuality_Type quality = CardQuality_Type.None;
		if (this.curMergeQuality == CardQuality_Type.None) {
			quality = FindMatchCountRune();
		} else {
			quality = this.curMergeQuality;
		}

		for (int i = 0; i < itemListView.wrapData.Count; i++) {
			int firstEmptyIdx = GetFirstEmptyIdx();
			if (firstEmptyIdx == -1) {
				break;
			}
			if (!btnOneKeySelect.isEnabled) {
				break;
			}
			RecyleItemData recyleItem = itemListView.wrapData[i];
			if (quality != CardQuality_Type.None && quality != (CardQuality_Type)recyleItem.item.quality) {
				continue;
			}
			int useCount = CalcuPutonCount(itemListView.wrapData[i]);
			int runeCount = Singleton<ItemMgr>.Instance.GetRuneCount(recyleItem.item.ItemID);
			if (useCount >= runeCount) {
				continue;
			}
			// Unused copies: owning 3 with 1 already placed gives 2 more to add, limited by free
			// slots.
			int diffCount = runeCount - useCount;
			for (int x = 0; x < diffCount; x++) {
				int newIdx = GetFirstEmptyIdx();
				if (newIdx == -1) {
					break;
				}
				AddMergeStuff(newIdx, recyleItem);
				int newUseCount = CalcuPutonCount(recyleItem);
				MergeItemGroup itemGroup = itemListView.GetItemGroup(recyleItem);
				if (itemGroup != null) {
					itemGroup.SetSelectedStatus(true, newUseCount);
					// Set replaces any earlier reduce handler, so each click removes exactly one
					// copy and shows a count one lower.
					EventDelegate.Set(itemGroup.btnReduce.onClick, delegate(){
						DelMergeStuff(recyleItem);
						itemGroup.SetSelectedStatus(itemGroup.curUseCount - 1 > 0, itemGroup.curUseCount - 1);
					});
				}
				SetSelectedItemDetail();
			}
		}
	}

	/// <summary>
	/// Same selection flow as QuickPutonRune, but each equipment entry fills at most one slot and
	/// entries already placed are skipped.
	/// </summary>
	void QuickPutonEquip () {
		CardQuality_Type quality = CardQuality_Type.None;
		if (this.curMergeQuality == CardQuality_Type.None) {
			quality = FindMatchCountEquip();
		} else {
			quality = this.curMergeQuality;
		}
		for (int i = 0; i < itemListView.wrapData.Count; i++) {
			int firstEmptyIdx = GetFirstEmptyIdx();
			if (firstEmptyIdx == -1) {
				break;
			}
			if (!btnOneKeySelect.isEnabled) {
				break;
			}
			RecyleItemData recyleItem = itemListView.wrapData[i];
			if (quality != CardQuality_Type.None && quality != (CardQuality_Type)recyleItem.item.quality) {
				continue;
			}
			if (CalcuPutonCount(recyleItem) > 0) {
				continue;
			}
			AddMergeStuff(firstEmptyIdx, recyleItem);
			MergeItemGroup itemGroup = itemListView.GetItemGroup(recyleItem);
			if (itemGroup != null) {
				itemGroup.SetSelectedStatus(true, 0);
			}
			SetSelectedItemDetail();
		}
	}

	/// <summary>
	/// The effect callback is added as one-shot. When the effect ends, the selection is reset and
	/// the list reloaded so consumed items disappear, then the result window opens with the server
	/// data.
	/// </summary>
	void PlayerMeltEffect (c2g.S_CompositeItem.data _res) {
		UINormalEffect meltEffect = UINormalEffect.BeginEffect(baseWnd, melt_effect_name, effectPlaceGo, 0f, 1f, true);
		EventDelegate.Add(meltEffect.OnFinished, delegate(){
			OnViewTypeChanged();
			itemListView.RefreshListView();
			BaseWindowWrapper<RecyleSuccessWindow>.instance.OpenMergeResultWindow( _res );
		}, true);
	}

    /// <summary>
    /// Runes are sent by item id, repeated once per slot they fill; equipment is sent by its sid.
    /// Only one of the two lists is filled, depending on the view type.
    /// </summary>
    void SendCompositeItemMsg()
    {
		List<int> itemIdList = new List<int>();
		List<int> recyleIdList = new List<int>();
		for (int i = 0; i < mergeDataList.Length; i++) {
			RecyleItemData itemData = mergeDataList[i];
			if (itemData == null) {
				continue;
			}
			if (itemListView.ViewType == Recyle_ViewType.Rune) {
				itemIdList.Add(itemData.item.ItemID);
			} else {
				recyleIdList.Add((int)itemData.sid);
			}
		}
		Singleton<RecyleMgr>.Instance.Send_C031b_CompositeItem(itemIdList, recyleIdList);
    }

	/// <summary>
	/// Reads the cost back from the label text and colours it red when the player lacks that much
	/// gold. It returns early when the label is hidden or empty, and logs and returns if the text
	/// does not parse.
	/// </summary>
	void RefreshGoldCostColor () {
		if (lblMergeCost.gameObject.activeSelf == false) {
			return;
		}
		if (string.IsNullOrEmpty(lblMergeCost.text)) {
			return;
		}

		int costValue = 0;
		try {
			costValue = int.Parse(lblMergeCost.text);
		} catch (Exception ex) {
			Debug.LogError(ex.ToString());
			return;
		}
		bool isEnoughMoney = ItemMgr.CheckItemCount(PrizeType.Gold, costValue, 0, false, 0);
		if (!isEnoughMoney) {
			lblMergeCost.color = Color.red;
		} else {
			lblMergeCost.color = this.origColor;
		}
	}

	protected override void OnOpenRuleWnd () {
		base.OnOpenRuleWnd ();
		BaseWindowWrapper<RecyleRuleWindow>.instance.OpenWindow(Recyle_Type.Merge);
	}

	void OnQuickPutOn () {
		if (itemListView.ViewType == Recyle_ViewType.Rune) {
			QuickPutonRune();
		} else {
			QuickPutonEquip();
		}
	}

	/// <summary>
	/// Sends only with all five slots filled and enough gold. The merge button is disabled after
	/// sending, so it cannot be pressed again until the panel is redrawn.
	/// </summary>
	void OnExcuseMerge () {
		int totalCount = CalcuTotalPutonCount();
		if (totalCount != Merge_Need_Count) {
			Debug.LogError("回收系统,合成按钮点击出错了,放入的材料小于5个.....");
			return;
		}
		if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, this.goldCost, true)) {
			// With the skip toggle on, the request goes out at once; otherwise it waits for the OK
			// button of the confirmation dialog.
			if (tgeNoMoreTip.value) {
				SendCompositeItemMsg();
				btnMerge.isEnabled = false;
				return;
			}

			string typeName = string.Empty;
			if (itemListView.ViewType == Recyle_ViewType.Rune) {
				typeName = GameMessage.GetLang("ItemType_Rune");
			} else {
				typeName = GameMessage.GetLang("ItemType_Equip");
			}
			string showDesc = string.Format(GameMessage.GetLang("Recyle_MergeTip_Merge"), typeName);
			BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(showDesc, GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"),
				UnityEngineExtends.DoNothing, delegate(){
					SendCompositeItemMsg();
					btnMerge.isEnabled = false;
				}, false);
		}
	}

	/// <summary>
	/// Handles a tap on a list entry. Items of a quality other than the locked one are ignored
	/// without a message. The detail panel is redrawn at the end for every case that gets past the
	/// checks.
	/// </summary>
	void OnClickItem (MergeItemGroup _group, RecyleItemData _recyleItem, int _index) {
		int first = GetFirstEmptyIdx();
		int useCount = CalcuPutonCount(_recyleItem);
		switch (_recyleItem.itemType) {
		case Recyle_ItemType.Rune:
			CardQuality_Type runeQuality = (CardQuality_Type)_recyleItem.item.quality;
			if (this.curMergeQuality != CardQuality_Type.None && this.curMergeQuality != runeQuality) {
				return;
			}
			if (first == -1) {
				BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, new string[]{GameMessage.GetLang("Recyle_MergeTip_AlreadyHas5Item")});
				return;
			}
			// Compares placed copies with the stack size, so a rune with count 2 can be placed at
			// most twice.
			if (useCount >= _recyleItem.item.count) {
				BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, new string[]{GameMessage.GetLang("Recyle_MergeTip_UseUp")});
				return;
			}
			AddMergeStuff(first, _recyleItem);
			int newCount = useCount + 1;
			_group.SetSelectedStatus(newCount > 0, newCount);
			EventDelegate.Set(_group.btnReduce.onClick, delegate(){
				DelMergeStuff(_recyleItem);
				_group.SetSelectedStatus(_group.curUseCount - 1 > 0, _group.curUseCount - 1);
			});
			break;
		case Recyle_ItemType.Equip:
			CardQuality_Type equipQuality = (CardQuality_Type)_recyleItem.item.quality;
			if (this.curMergeQuality != CardQuality_Type.None && this.curMergeQuality != equipQuality) {
				return;
			}
			// Equipment taps toggle: a placed entry is removed, an unplaced one is added. The
			// full-slots tip appears only when adding.
			if (useCount == 0 && first == -1) {
				BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, new string[]{GameMessage.GetLang("Recyle_MergeTip_AlreadyHas5Item")});
				return;
			}
			_group.SetSelectedStatus(useCount == 0, 0);
			if (useCount > 0) {
				DelMergeStuff(_recyleItem);
			} else {
				AddMergeStuff(first, _recyleItem);
			}
			break;
		}
		SetSelectedItemDetail();
	}

	/// <summary>
	/// Called when the scrolling list binds a widget to an item. Selection counts and the quality
	/// mask are rebuilt from mergeDataList, because recycled widgets keep their previous state.
	/// </summary>
	void OnCardEnterEvent (MergeItemGroup _group, RecyleItemData _itemData, int _index) {
		int useCount = CalcuPutonCount(_itemData);
		switch (_itemData.itemType) {
		case Recyle_ItemType.Rune:
			_group.SetSelectedStatus(useCount > 0, useCount);
			EventDelegate.Set(_group.btnReduce.onClick, delegate(){
				DelMergeStuff(_itemData);
				_group.SetSelectedStatus(_group.curUseCount - 1 > 0, _group.curUseCount - 1);
			});
			break;
		case Recyle_ItemType.Equip:
			_group.SetSelectedStatus(useCount > 0, 0);
			break;
		}
		_group.ShowBlackMask(this.curMergeQuality);
	}

	void OnCardOutEvent (MergeItemGroup _group, RecyleItemData _itemData, int _index) {
	}

	/// <summary>
	/// Shows the empty placeholder when the list has no items and re-applies the quality mask to
	/// each entry currently shown.
	/// </summary>
	void OnRefreshListView () {
		sptIfNoEquip.gameObject.SetActive(itemListView.wrapData.Count == 0);
		foreach (var itemData in itemListView.wrapData) {
			MergeItemGroup itemGroup = itemListView.GetItemGroup(itemData);
			if (itemGroup != null) {
				itemGroup.ShowBlackMask(this.curMergeQuality);
			}
		}
	}

	/// <summary>
	/// Only a success result reaches PlayerMeltEffect; any other result leaves the slots and the
	/// disabled merge button as they are.
	/// </summary>
	void S031b_CompositeItem (CrystalNetClient.NetworkPacket _msg) {
		c2g.S_CompositeItem.data res = _msg.GetPacketData<c2g.S_CompositeItem.data>();
		if (res.result == core.ProtoEnum.ItemCompositeResult.ITEM_COMPOSITE_SUCCESS) {
			PlayerMeltEffect(res);
		}
	}

	/// <summary>
	/// Any money update re-checks whether the shown cost is affordable.
	/// </summary>
	void OnPlayerMoneyChange (CrystalNetClient.NetworkPacket _packet) {
		RefreshGoldCostColor();
	}
}

/// <summary>
/// Draws one merge slot: the item icon and its quality frame, or an empty icon when the slot is
/// cleared.
/// </summary>
public class StuffItemGroup : UIGroup {
	public UISprite itemSprite;
	public UISprite itemBg;
	public UISprite itemQuality;
	public RecyleItemData recyleItem = null;
	public int idx = 0;

	/// <summary>
	/// Adds an event trigger to the slot object if it has none, so the slot can be clicked.
	/// </summary>
	public override void InitGroup (GameObject _parent) {
		base.InitGroup (_parent);
		this.groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
		this.itemSprite = _parent.GetChildControl<UISprite>("Spt_Item");
		this.itemBg = _parent.GetChildControl<UISprite>("Spt_Bg");
		this.itemQuality = _parent.GetChildControl<UISprite>("Spt_Quality");
		Clear();
	}

	public void Clear () {
		base.ClearGroup();
		RefIcon.SetSprite(itemSprite, string.Empty);
		RefIcon.SetSprite(itemQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(1));
	}

	/// <summary>
	/// idx is stored so the slot's click delegate can remove its own entry. It is set only for
	/// filled slots.
	/// </summary>
	public void SetGroupValue (int _idx, RecyleItemData _itemData) {
		if (_itemData == null) {
			Clear();
			return;
		}
		this.idx = _idx;
		this.recyleItem = _itemData;
		RefIcon.SetSprite(itemSprite, RefUniformItem.GetItemIconID(recyleItem.item.ItemType, recyleItem.item.ItemID));
		RefIcon.SetSprite(itemQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(recyleItem.item.quality));
	}
}

/// <summary>
/// Draws one entry of the scrolling list with a reduce button for runes and a dark mask for entries
/// of the wrong quality.
/// </summary>
public class MergeItemGroup : RecyleItemBase {
	public UIButtonEx btnReduce;
	public UISprite sptBlackMask;

	public int curUseCount = 0;

	public override void InitGroup (GameObject _parent) {
		base.InitGroup(_parent);
		this.btnReduce = _parent.GetChildControl<UIButtonEx>("Btn_Less");
		this.sptBlackMask = _parent.GetChildControl<UISprite>("Spt_BlackMask");
	}

	public override void Clear () {
		base.Clear ();
		btnReduce.gameObject.SetActive(false);
		lblItemNum.SetActive(false);
		sptBlackMask.gameObject.SetActive(false);
	}

	/// <summary>
	/// Rune entries show their owned count; equipment entries show no number.
	/// </summary>
	public override void SetGroupValue (RecyleItemData _recyleItem) {
		base.SetGroupValue(_recyleItem);
		if (_recyleItem == null) {
			return;
		}

		switch (_recyleItem.itemType) {
		case Recyle_ItemType.Rune:
			lblItemNum.SetActive(true);
			lblItemNum.text = Singleton<ItemMgr>.Instance.GetRuneCount(_recyleItem.item.ItemID).ToString();
			break;
		}
	}

	/// <summary>
	/// Stores the count so reduce handlers can show one less. Runes show "used/owned", such as 2/4,
	/// while selected and the owned count otherwise; equipment only toggles the selected flag.
	/// </summary>
	public void SetSelectedStatus (bool _selected, int _useCount = 0) {
		if (recyleItem == null) {
			return;
		}

		this.curUseCount = _useCount;
		switch (recyleItem.itemType) {
		case Recyle_ItemType.Rune:
			btnReduce.gameObject.SetActive(_selected);
			lblProgress.SetActive(_selected);
			lblItemNum.SetActive(!_selected);
			if (_selected) {
				lblProgress.text = string.Format("{0}/{1}", _useCount, Singleton<ItemMgr>.Instance.GetRuneCount(recyleItem.item.ItemID));
			} else {
				lblItemNum.text = Singleton<ItemMgr>.Instance.GetRuneCount(recyleItem.item.ItemID).ToString();
			}
			break;
		case Recyle_ItemType.Equip:
			SetSelectedFlag(_selected);
			break;
		}
	}

	/// <summary>
	/// No mask while no quality is locked. Otherwise, every entry whose quality differs from the
	/// locked one is darkened.
	/// </summary>
	public void ShowBlackMask (CardQuality_Type _quality) {
		sptBlackMask.gameObject.SetActive(false);
		if (_quality == CardQuality_Type.None || recyleItem == null) {
			return;
		}

		bool isShow = _quality != (CardQuality_Type)recyleItem.item.quality;
		sptBlackMask.gameObject.SetActive(isShow);
	}
}
