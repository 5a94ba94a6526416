/*
 * Drives an equipment detail window for one card at a time: a row of equipment slots, a list of
 * candidate equipment for the selected slot, a detail panel that compares the viewed piece with
 * the equipped one, and a signet panel shown in place of the detail panel when cell 7 is selected.
 * RefreshWnd is the main refresh path. It updates the slots, the card view and either the signet
 * panel or the equipment list and details. Button handlers send requests through ItemMgr and
 * change nothing locally; the protocol handlers registered in OnPreOpen react to the replies and
 * redraw the affected parts. Upgrade replies also play effects and queue floating tips, which
 * Update releases one at a time.
 */
using System.Collections.Generic;
using core.ProtoEnum;

using UnityEngine;

public class EquipDetailWindow : BaseWindowWrapper<EquipDetailWindow>
{
	#region 常量
	/// <summary>
	/// One queued floating message: its text and whether it pops in place or flies upward when
	/// ShowTip clones a template for it.
	/// </summary>
	public class Tip
	{
		public string content;
		public TipType moveType;
		public Tip(string _content, TipType _moveType)
		{
			content = _content;
			moveType = _moveType;
		}
	}
	public enum TipType
	{
		Pop,
		FlyUp,
	}
	/// <summary>
	/// Caches the widgets of the equipment detail panel once in Init, then redraws them from an
	/// EquipInfo on every Refresh. Init must run before any other member is used.
	/// </summary>
	public class EquipDetailGroup
	{
		/// <summary>
		/// Number of attribute rows; the next-level labels use only the first half of them (2).
		/// </summary>
		const int ALL_CNT = 4;
		/// <summary>
		/// Refine level at which the refine button is replaced by the red-equipment button.
		/// </summary>
		const int REFINE_MAX_LEVEL = 5;
		public BaseWindow window;
		public GameObject parent;
		public UIButtonEx btnSuitView;
		public UIButtonEx btnCloseSuitView;
		/// <summary>
		/// Colour of an unwashed attribute label, read from the first bonus label in Init and
		/// restored after a washed row has been tinted blue.
		/// </summary>
		Color orgiC;
		public SuitViewGroup suitView = new SuitViewGroup();
		private EquipViewGroup viewEquipUI = new EquipViewGroup();
		UISprite equipType;
		UILabelEx equipName;
		UILabelEx equipLevel;
		UILabelEx heroName;
		UILabelEx lblDesc;
		UISprite contentBg;
		UISprite contentBg2;
		UILabelEx lblNextValueTitle;
		UILabelEx[] lblBouns = new UILabelEx[4];
		UILabelEx[] lblBounsCompares = new UILabelEx[4];
		UISprite[] sptArrows = new UISprite[4];
		GameObject costParent;
		UILabelEx costValue;
		public UIButton btnUpgrade;
		public UIButton btnAutoUpgrade;
		public UIButton btnEquip;
		public UIButton btnUnEquip;
		public UIButton btnWash;
		public UIButton btnRefine;
		public UIButton btnRedEquip;
		UILabelEx lblWashOpenTip;
		UILabelEx lblRefineOpenTip;
		public UISprite redTip;
		UISprite texIfNoEquip;
		UILabelEx[] nextLvAddAttrLable = new UILabelEx[2];
		/// <summary>
		/// Y position of the suit button as laid out in the prefab; ShowSuitViewButton moves the
		/// button back to it when the button should be visible.
		/// </summary>
		float origY;

		/// <summary>
		/// Looks up every child widget by its path under _parent, so renamed prefab nodes break
		/// this method. It also sets the buttons that start hidden.
		/// </summary>
		public void Init(GameObject _parent, BaseWindow _window)
		{
			parent = _parent;
			window = _window;

			equipType = _parent.GetChildControl<UISprite>("Spt_Type");
			equipName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
			equipLevel = _parent.GetChildControl<UILabelEx>("Lbl_Name/Lbl_Level");
			viewEquipUI.InitGroup(_parent.GetChildControl<Transform>("Weapon").gameObject);
			suitView.InitGroup(_parent.GetChildControl<Transform>("Container_Suit").gameObject);
			btnSuitView = _parent.GetChildControl<UIButtonEx>("Btn_Suit");
			origY = btnSuitView.gameObject.transform.localPosition.y;
			btnCloseSuitView = _parent.GetChildControl<UIButtonEx>("Container_Suit/Btn_Close");
			// A single pass fills all four attribute rows, and the first two passes also fill the
			// next-level labels (ALL_CNT/2 = 2).
			for (int i = 0; i < ALL_CNT; i++)
			{
				if (i < ALL_CNT/2)
				{
					nextLvAddAttrLable[i] = _parent.GetChildControl<UILabelEx>(string.Format("Lbl_NextValue{0}", i + 1));
				}
				
				string prfix = string.Format("EquipEffect/Attr_{0}", i+1);
				lblBouns[i] = _parent.GetChildControl<UILabelEx>(prfix+"/Lbl_EnhanceValue");
				lblBounsCompares[i] = _parent.GetChildControl<UILabelEx>(prfix + "/Lbl_EffectAfter");
				sptArrows[i] = _parent.GetChildControl<UISprite>(prfix + "/Spt_Arrow");
			}
			// Must come after the loop, because the labels are only assigned inside it.
			orgiC = lblBouns[0].color;
			lblDesc = _parent.GetChildControl<UILabelEx>("Lbl_Introduce");
			contentBg = _parent.GetChildControl<UISprite>("Container_Bg/Spt_Content");
			contentBg2 = _parent.GetChildControl<UISprite>("Container_Bg/Spt_Content2");
			lblNextValueTitle = _parent.GetChildControl<UILabelEx>("Container_Bg/Lbl_NextValueTitle");

			heroName = _parent.GetChildControl<UILabelEx>("Lbl_HeroName");

			costParent = _parent.GetChildControl<Transform>("Container_Spend").gameObject;
			costValue = _parent.GetChildControl<UILabelEx>("Container_Spend/Lbl_Cost");

			NGUITools.SetActive(btnSuitView.gameObject, true);

			btnRefine = _parent.GetChildControl<UIButton>("Btn_Refining");
			btnRefine.gameObject.SetActive(false);
			redTip = _parent.GetChildControl<UISprite>("Btn_Refining/Spt_Tip");
			redTip.gameObject.SetActive(false);

			lblRefineOpenTip = _parent.GetChildControl<UILabelEx>("Refining_OpenLevel");
			NGUITools.SetActive(lblRefineOpenTip.gameObject, false);

			btnUpgrade = _parent.GetChildControl<UIButton>("Btn_Upgrade");
			btnAutoUpgrade = _parent.GetChildControl<UIButton>("Btn_AutoUpgrade");
			btnEquip = _parent.GetChildControl<UIButton>("Btn_Equip");
			btnUnEquip = _parent.GetChildControl<UIButton>("Btn_UnEquip");
			btnWash = _parent.GetChildControl<UIButton>("Btn_Wash");
			lblWashOpenTip = _parent.GetChildControl<UILabelEx>("Wash_OpenLevel");
			NGUITools.SetActive(lblWashOpenTip.gameObject, false);
			texIfNoEquip = _parent.GetChildControl<UISprite>("Tex_IfNoEquip");
			texIfNoEquip.gameObject.SetActive(false);
			btnRedEquip = _parent.GetChildControl<UIButton>("Btn_RedEquip");
			btnRedEquip.gameObject.SetActive(false);
		}
		
		/// <summary>
		/// Redraws the panel for _viewEq. When _equipedEq is another piece, it also shows
		/// per-attribute differences. Does nothing if the card or the viewed equipment is null.
		/// </summary>
		public void Refresh(CardInfo _card,EquipInfo _viewEq, EquipInfo _equipedEq, bool _isShowSuit)
		{
			if (_card == null || _viewEq == null) { return; }

			// Level 0 or below shows nothing, and level 5 shows "+5".
			equipLevel.text = _viewEq.enhanceLevel <= 0 ? string.Empty : string.Format("+{0}", _viewEq.enhanceLevel);

			// 下个增加的属性
			List<float> upValue =  _viewEq.GetUpValue(_viewEq.curRefineId);
			int showCnt = 0;
			int allCnt = _viewEq.refEquip.AttributeType.Count;
			// Fills at most two next-level labels. A label whose index has no matching attribute
			// type is hidden and skipped, so upValue is never indexed past the attribute count.
			for (; showCnt < ALL_CNT / 2; showCnt++)
			{
				
				NGUITools.SetActive(nextLvAddAttrLable[showCnt].gameObject, showCnt < allCnt);
				if (showCnt >= allCnt) { continue; }
				BuffType buffType = _viewEq.refEquip.AttributeType[showCnt];
				nextLvAddAttrLable[showCnt].text = string.Format("{0}+{1}", GeneralDefine.GetPropName(buffType), upValue[showCnt]);
			}

			// Extra attributes fill the four labels in order. If there are more than four, the
			// rest are dropped; unused labels are hidden in the loop that follows.
			List<EquipAttr> bonusList = _viewEq.GetAttrsList();
			
			int idx = 0;
			for (idx = 0; idx < bonusList.Count; idx ++)
			{
				if (idx>=lblBouns.Length)
				{
					break;
				}
				EquipAttr bonus = bonusList[idx];
				lblBouns[idx].SetActive(true);
				lblBouns[idx].text = string.Format("{0}+{1}", GeneralDefine.GetPropName(bonus.buffType), bonus.AttrValue);
				// Washed attributes are tinted blue; others get the colour saved in Init.
				lblBouns[idx].color = bonus.washed ? Color.blue : orgiC;
			}
			for (; idx<ALL_CNT; idx++)
			{
				lblBouns[idx].SetActive(false);
			}

			// All comparison widgets are hidden first, so a stale comparison never survives when
			// nothing is equipped or the viewed piece is the equipped one.
			for (int i = 0; i < ALL_CNT; i++)
			{
				lblBounsCompares[i].SetActive(false);
				sptArrows[i].gameObject.SetActive(false);
			}
			if (_equipedEq!=null && _equipedEq.sId!=_viewEq.sId)
			{
				List<EquipAttr> eqBonusList = _equipedEq.GetAttrsList();
				// One comparison row per attribute of the equipped piece. Each row searches the
				// viewed piece's attributes for the same buff type; if the type appears more than
				// once, the last match sets change.
				for (int i = 0; i < ALL_CNT; i++)
				{
					if (i >= eqBonusList.Count) { break; }
					lblBounsCompares[i].SetActive(true);
					sptArrows[i].gameObject.SetActive(true);
					EquipAttr bonus_eq = eqBonusList[i];
					// 和当前选中的装备比较
					int change = 0;
					bool isAttrMatch = false;
					for (int j = 0; j < bonusList.Count; j++)
					{
						EquipAttr bonus = bonusList[j];
						if (bonus.buffType!=bonus_eq.buffType)
						{
							continue;
						}
						isAttrMatch = true;
						change = bonus.AttrValue - bonus_eq.AttrValue;
					}
					// Example: viewed attack 120 against equipped attack 100 gives change 20. That
					// shows a green arrow rotated 180 degrees and the text "<attack name>20". A
					// change of -20 shows a red, unrotated arrow and the absolute value 20.
					if (isAttrMatch)
					{ 
						if (change >= 0)
						{
							sptArrows[i].color = Color.green;
							sptArrows[i].gameObject.transform.rotation = Quaternion.Euler(new Vector3(0,0,180f));
							lblBounsCompares[i].color = Color.green;
						}
						else
						{
							sptArrows[i].color = Color.red;
							sptArrows[i].gameObject.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));
							lblBounsCompares[i].color = Color.red;
						}
						lblBounsCompares[i].text = string.Format("{0}{1}", GeneralDefine.GetPropName(bonus_eq.buffType), Mathf.Abs(change).ToString());
					}
					else
					{
						// The viewed piece lacks this attribute, so the equipped value counts as a
						// pure loss and is shown in red.
						sptArrows[i].color = Color.red;
						sptArrows[i].gameObject.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));
						lblBounsCompares[i].color = Color.red;
						lblBounsCompares[i].text = string.Format("{0}{1}", GeneralDefine.GetPropName(bonus_eq.buffType), bonus_eq.AttrValue);
					}
				}
			}

			// 装备类型图标
			RefIcon.SetSprite(equipType, GeneralDefine.GetEqTypeIconName(_viewEq.refEquip.Index));

			viewEquipUI.SetGroupValue(_viewEq);
			viewEquipUI.Show(true);
			equipName.text = _viewEq.GetName();
			lblDesc.text = _viewEq.refEquip.GetDescription();
			// 装备者名字
			string heroNameStr = string.Empty; 
			// Looks up the wearer's card only when the equipment is worn. The name is coloured by
			// the card's quality; if the card is not found, the name stays empty.
			if (_viewEq.equipCardId > 0)
			{
				CardInfo heroInfo = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)_viewEq.equipCardId);
				if (heroInfo != null)
				{
					string quaColor = PluginSingleton<GeneralDefine>.Instance.GetCardQualityColor(heroInfo.quality);
					heroNameStr = heroInfo.cardData.GetName().FormatColorString(quaColor);
				}
			}

            heroName.text = _viewEq.equipCardId == 0 ? string.Empty : GameMessage.GetLang("EquipBy", heroNameStr);
			// The cost label holds a plain integer string so that RefreshPriceColor can parse it
			// back.
			costValue.text = EquipInfo.GetEquipUpgradeGoldCost(_viewEq).ToString();
			RefreshPriceColor();
			// Suit view and button states come last because both read the state that was just set.
			RefreshEquipSuitView(_card, _viewEq, _isShowSuit);
			SetEquipBtnState(_viewEq, _equipedEq);
		}

		/// <summary>
		/// 设置按钮是否可以显示
		/// </summary>
		public void SetEquipBtnState(EquipInfo _viewEq,EquipInfo _equipedEq)
		{
			// equip
			bool showE = true;
			// The equip button shows when nothing is equipped in this cell and something is being
			// viewed, or when the viewed piece differs from the equipped one. The unequip button
			// always takes the opposite state.
			if (_equipedEq == null)
			{
				showE &= _viewEq != null;
			}
			else
			{
				showE &= _viewEq.sId != _equipedEq.sId;
			}
			 
			
			btnEquip.gameObject.SetActive(showE);
			btnUnEquip.gameObject.SetActive(!showE);

			// wash
			bool bOpen = Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.EquipWash,false);
			NGUITools.SetActive(lblWashOpenTip.gameObject, !bOpen);
			lblWashOpenTip.text = GameMessage.GetLang("OpenPositionLevel", RefUnlockFunction.GetUnlockData(UnlockType.EquipWash).UnlockLevel);
			btnWash.gameObject.SetActive(bOpen);
			if (bOpen)
			{
				btnWash.isEnabled = _viewEq != null && _viewEq.CheckWashQualityRequire(EquipWashType.WashTypeNormal);
			}

			// Refining
			bOpen = Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.EquipRefine,false);
			NGUITools.SetActive(lblRefineOpenTip.gameObject, !bOpen);
			lblRefineOpenTip.text = GameMessage.GetLang("OpenPositionLevel", RefUnlockFunction.GetUnlockData(UnlockType.EquipRefine).UnlockLevel);
			// The refine button needs the feature unlocked, CheckCanRefine(false) to pass and a
			// refine level below 5. At exactly 5, the red-equipment button takes its place, unless
			// the piece is already red quality.
			btnRefine.gameObject.SetActive((bOpen && _viewEq != null && _viewEq.CheckCanRefine(false) && _viewEq.refineLevel < REFINE_MAX_LEVEL));
			btnRedEquip.gameObject.SetActive(bOpen && _viewEq != null && _viewEq.refEquip.Quality != CardQuality_Type.Quality_Red && _viewEq.refineLevel == REFINE_MAX_LEVEL);
			redTip.gameObject.SetActive(_viewEq.GetRefineCnt());
		}

		/// <summary>
		/// 检查强化价格
		/// </summary>
		public void RefreshPriceColor()
		{
			// Colours the cost red when the player's gold, checked through ItemMgr.CheckItemCount
			// without a prompt, cannot cover the cost now shown.
			if (string.IsNullOrEmpty(costValue.text))
			{
				return;
			}
			int v = int.Parse(costValue.text);
			bool b = ItemMgr.CheckItemCount(PrizeType.Gold, v, 0, false);
			costValue.color = b ? Color.white : Color.red;
		}

		/// <summary>
		/// Shows or hides every detail widget together; it is used with false when the equipment
		/// list for the cell is empty.
		/// </summary>
		public void ShowDetail(bool _show)
		{
			equipType.gameObject.SetActive(_show);
			equipName.SetActive(_show);
			equipLevel.SetActive(_show);
			lblDesc.SetActive(_show);
			heroName.SetActive(_show);
			costParent.SetActive(_show);

			viewEquipUI.Show(_show);

			for (int i = 0; i < ALL_CNT; i++)
			{
				if (i < ALL_CNT/2)
				{
					nextLvAddAttrLable[i].SetActive(_show);
				}
				lblBouns[i].SetActive(_show);
				sptArrows[i].gameObject.SetActive(_show);
				lblBounsCompares[i].SetActive(_show);
			}
			contentBg.gameObject.SetActive(_show);
			contentBg2.gameObject.SetActive(_show);

			btnUpgrade.gameObject.SetActive(_show);
			btnAutoUpgrade.gameObject.SetActive(_show);
			btnEquip.gameObject.SetActive(_show);
			btnUnEquip.gameObject.SetActive(_show);
			btnWash.gameObject.SetActive(_show);
			btnRefine.gameObject.SetActive(_show);
			btnRedEquip.gameObject.SetActive(_show);
			lblRefineOpenTip.gameObject.SetActive(_show);
			texIfNoEquip.gameObject.SetActive(_show);
			lblNextValueTitle.SetActive(_show);

			lblWashOpenTip.gameObject.SetActive(_show);

			ShowSuitViewButton(_show);
			// This last call overrides the earlier SetActive(_show) on the same sprite, so the "no
			// equipment" placeholder is visible exactly when the details are hidden.
			texIfNoEquip.gameObject.SetActive(!_show);
		}

		/// <summary>
		/// 刷新套装界面
		/// </summary>
		void RefreshEquipSuitView(CardInfo _card, EquipInfo _eq,bool _isShowSuit)
		{
			if (_eq == null){ return; }
			bool isSuit = _eq.refEquip.SuitID != 0;

			// 显示或隐藏按钮
			ShowSuitViewButton(isSuit);

			// 刷新套装
			if (_isShowSuit)
			{
				if (!isSuit)
				{
					btnSuitView.SendMessage("OnClick");
				}
				else if (_eq != null)
				{
					suitView.Refresh(_card, _eq.refEquip.SuitID, window);
				}
			}
		}

		/// <summary>
		/// Hides the button by moving it to y = 1000 instead of deactivating it, and restores the
		/// prefab's original Y (origY) to show it again.
		/// </summary>
		void ShowSuitViewButton(bool isSuit)
		{
			// 显示或隐藏按钮
			btnSuitView.gameObject.transform.localPosition = btnSuitView.gameObject.transform.localPosition.SetY(!isSuit?1000:origY);
		}
	}

	/// <summary>
	/// Signet panel. It shows a pooled, scrollable list of the player's signets, one selected
	/// signet's details, its gem slots and its condition rows. Selection goes through CurRefId.
	/// </summary>
	public class SignetDetialGroup
	{
		/// <summary>
		/// Static templates, so every instance shares whichever ones the latest InitGroup found.
		/// </summary>
		public static GameObject attrGroupTmp;
		public static GameObject signetGroupTmp;
		public GameObject parent;
		public GameObject lockParent;
		public UIButtonEx btnGoToSetGam;
		public SignetBaseGroup signetGroup;
		public SignetBaseGroup lockSignetGroup;
		public GemSlotBase[] slotGroupList = new GemSlotBase[9];
		public List<SignetCnndGroup> cnndGroupList = new List<SignetCnndGroup>();
		public UIPanel attrPanel;
		public UITable attrTable;
		public UIScrollView attrScroll;
		public UIPanel signetPanel;
		public UITable signetTable;
		public UIScrollView signetScroll;
		public List<SignetGroup> signetGroupList = new List<SignetGroup>();
		CardInfo card;
		CardSignetInfo cardSignetInfo;
		int curRefId;
		/// <summary>
		/// Write-only selector. Assigning a new id redraws the detail part and the list highlights;
		/// assigning the current id does nothing.
		/// </summary>
		public int CurRefId
		{
			set
			{
				if (curRefId != value)
				{
					curRefId = value;
					SetDetail(curRefId);
					OnSelectedSignet();
				}
			}
		}
		/// <summary>
		/// Hides both templates so only clones appear, builds the nine gem slots, and registers
		/// both scroll panels with the owning window.
		/// </summary>
		public void InitGroup(GameObject _parent, BaseWindow _window)
		{
			parent = _parent;
			attrGroupTmp = _parent.GetChildControl<Transform>("UISv_Effect/Prefab_Effect").gameObject;
			attrGroupTmp.gameObject.SetActive(false);
			signetGroupTmp = _parent.GetChildControl<Transform>("UISv_Signet/Prefab_Signet").gameObject;
			signetGroupTmp.gameObject.SetActive(false);
			lockParent = _parent.GetChildControl<Transform>("WeaponLock").gameObject;
			signetGroup = new SignetBaseGroup();
			signetGroup.InitGroup(_parent.GetChildControl<Transform>("Weapon").gameObject);
			lockSignetGroup = new SignetBaseGroup();
			lockSignetGroup.InitGroup(_parent.GetChildControl<Transform>("WeaponLock/Weapon").gameObject);

			const int SLOT_COUNT = 9;// slotGroupList数组的长度
			string prefixName = string.Empty;
			for (int i = 0; i < SLOT_COUNT; i++)
			{
				prefixName = string.Format("Btn_SignetEffect/ElementStoneNum/Point{0}", (i + 1));
				slotGroupList[i] = new GemSlotBase();
				slotGroupList[i].InitGroup(_parent.GetChildControl<Transform>(prefixName).gameObject, i + 1);
				slotGroupList[i].Clear();
			}

			prefixName = "UISv_Effect/Panel";
			attrPanel = _parent.GetChildControl<UIPanel>(prefixName);
			attrTable = _parent.GetChildControl<UITable>(prefixName + "/UIGrid");
			attrScroll = _parent.GetChildControl<UIScrollView>(prefixName);
			_window.subUIPanels.Add(attrPanel);
			// Alphabetic sorting combined with the zero-padded names given to the clones keeps
			// table order the same as list order.
			if (attrTable != null)
			{
				attrTable.sorting = UITable.Sorting.Alphabetic;
			}
			prefixName = "UISv_Signet/Panel";
			signetPanel = _parent.GetChildControl<UIPanel>(prefixName);
			signetTable = _parent.GetChildControl<UITable>(prefixName + "/UIGrid");
			signetScroll = _parent.GetChildControl<UIScrollView>(prefixName);
			_window.subUIPanels.Add(signetPanel);
			if (signetTable != null)
			{
				signetTable.sorting = UITable.Sorting.Alphabetic;
				// After the table lays itself out, the per-row states are reapplied through
				// UpdateState.
				signetTable.onReposition = OnSignetTableReposition;
			}

			btnGoToSetGam = _parent.GetChildControl<UIButtonEx>("Btn_SignetEffect");
			EventDelegate.Set(btnGoToSetGam.onClick, OnGoToSetGem);
		}

		public void ClearAll()
		{
			signetGroup.Clear();
			foreach (GemSlotBase slotGroup in slotGroupList)
			{
				slotGroup.Clear();
			}
			for (int i = 0; i < cnndGroupList.Count; i++)
			{
				cnndGroupList[i].parent.SetActive(false);
			}
		}

		/// <summary>
		/// Sets the backing field directly, bypassing the CurRefId setter, so nothing is redrawn
		/// now. The next SetData then sees 0 and selects the first signet.
		/// </summary>
		public void OnClose()
		{
			ClearAll();
			for (int i = 0; i < signetGroupList.Count; i++)
			{
				signetGroupList[i].Clear();
			}
			curRefId = 0;
		}

		/// <summary>
		/// Sorts ItemMgr's shared signet list in place with the card's comparer, then fills pooled
		/// rows. It adds a row only when the pool is shorter than the list and hides leftover rows.
		/// </summary>
		public void SetData(CardInfo card)
		{
			this.card = card;
			cardSignetInfo = card.cardSignet;
			List<SignetInfo> signetInfoList = Singleton<ItemMgr>.Instance.signetList;
			signetInfoList.Sort(cardSignetInfo.SortSignet);

			// 表格部分
			int idx;
			SignetGroup group;
			for (idx = 0; idx < signetInfoList.Count; idx++)
			{
				if (idx >= signetGroupList.Count)
				{
					group = new SignetGroup();
					group.InitGroup(NGUITools.AddChild(signetTable.gameObject, signetGroupTmp));
					signetGroupList.Add(group);
				}

				signetGroupList[idx].parent.SetActive(true);
				signetGroupList[idx].SetGroup(card, signetInfoList[idx], cardSignetInfo.useSignetRefId);
				// Zero padding keeps the alphabetic sort numeric: index 2 becomes "0000000002",
				// which sorts before "0000000010". Without padding, "10" would sort before "2".
				signetGroupList[idx].parent.name = idx.ToString("D10");
				// 单击符印响应
				int id = signetInfoList[idx].refId;
				signetGroupList[idx].SetOnClickCall(()=> CurRefId = id);
			}
			for (int i = signetInfoList.Count; i < signetGroupList.Count; i++)
			{
				signetGroupList[i].parent.SetActive(false);
			}

			// 详细部分
			if (curRefId == 0 && signetInfoList.Count > 0)
			{
				CurRefId = signetInfoList[0].refId;
			}
			else
			{
				SetDetail(curRefId);
			}

			btnGoToSetGam.isEnabled = signetInfoList.Count > 0;
			signetTable.repositionNow = true;
		}

		void UpdateState(int _useRefId, int _curRefId)
		{
			foreach (SignetGroup group in signetGroupList)
			{
				group.UpdateState(_useRefId, _curRefId);
			}
		}

		void OnSignetTableReposition()
		{
			UpdateState(cardSignetInfo.useSignetRefId,curRefId);
		}
		
		/// <summary>
		/// Redraws one signet's details. When ItemMgr has no signet for refId, it clears the slots
		/// and conditions instead. A locked signet shows the lock view and hides the gem button.
		/// </summary>
		public void SetDetail(int refId)
		{
			SignetInfo signetInfo = Singleton<ItemMgr>.Instance.GetSignetInfo(refId);

			if (signetInfo == null)
			{
				ClearAll();
				return;
			}
			lockParent.gameObject.SetActive(!signetInfo.isUnlock);
			btnGoToSetGam.gameObject.SetActive(signetInfo.isUnlock);
			signetGroup.parent.SetActive(signetInfo.isUnlock);
			signetGroup.SetGroup(card, signetInfo, card.cardSignet.useSignetRefId);
			signetGroup.UseItemTips(UIWidget.Pivot.Left);
			lockSignetGroup.SetGroup(card, signetInfo, card.cardSignet.useSignetRefId);

			// 状态
			bool isUse = card.cardSignet.useSignetRefId == refId;

			// 插槽部分
			List<GemSlotInfo> slotInfoList = cardSignetInfo.slotInfoList;
			int idx;
			for (idx = 0; idx < slotInfoList.Count; idx++)
			{
				slotGroupList[idx].SetGroup(slotInfoList[idx]);
			}

			// 显示效果部分
			List<SignetCondition> condList = signetInfo.refData.conditions;
			// Condition rows are pooled like the signet rows and named with eight-digit padding so
			// the alphabetic table keeps them in order.
			for (int i = 0; i < condList.Count; i++)
			{
				SignetCnndGroup cndnGroup;
				GameObject cndnGroupGo;

				// 满足条件
				if (i >= cnndGroupList.Count)
				{
					cndnGroup = new SignetCnndGroup();
					cndnGroupGo = NGUITools.AddChild(attrTable.gameObject, attrGroupTmp);
					cndnGroup.InitGroup(cndnGroupGo);
					cnndGroupList.Add(cndnGroup);
				}

				cnndGroupList[i].parent.SetActive(true);
				cnndGroupList[i].parent.name = i.ToString("D8");
				cnndGroupList[i].SetGroup(condList[i], cardSignetInfo);
				bool isMatch = condList[i].IsMatch(cardSignetInfo);
				// 状态变化动画

                cnndGroupList[i].attrDesc.gameObject.ResetTween(true);
                if (!isUse)
				{
					if (isMatch)
					{
                        cnndGroupList[i].attrDesc.gameObject.BeginTween(true,true);
					}
				}
			}
			for (int i = condList.Count; i < cnndGroupList.Count; i++)
			{
				cnndGroupList[i].parent.SetActive(false);
			}
			attrTable.Reposition();
		}

		public void OnSelectedSignet()
		{
			foreach (SignetGroup group in signetGroupList)
			{
				group.OnSelected(cardSignetInfo.useSignetRefId,curRefId);
			}
		}

		/// <summary>
		/// Opens the gem setting window only when the card has a signet in use (useSignetRefId not
		/// 0); otherwise it shows a prompt.
		/// </summary>
		void OnGoToSetGem()
		{
			if (card == null) { return; }
			if (card.cardSignet.useSignetRefId == 0)
			{
				BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("NoEquipSignetYet"));
				return;
			}

			BaseWindowWrapper<SignetEquipWindow>.instance.OpenWindow(card);
		}
	}
	#endregion

	#region 变量
	private readonly EquipSlotView slotView = new EquipSlotView();
	private const string EffectName_Single = "EquipBagWindow_1";
	private const string EffectName_Multi = "EquipBagWindow_2";
	TweenPosition detailGroupPoint;
	TweenPosition viewCardGroupPoint;
	TweenAlpha viewCardAlpha;
	TweenScale viewCardScale;
	private readonly ViewCardGroup viewCardGroup = new ViewCardGroup();
	UIButton btnPreCard;
	UIButton btnNextCard;

	GameObject effectPlaceGo;
    

	// equip
	GameObject detailParent;
	UILabelEx Lbl_EquipNum;
	UIButton btnAddEquipNum;
	private readonly EquipDetailGroup detailGroup = new EquipDetailGroup();
	/// <summary>
	/// Static event through which other code asks this window to jump to a cell and select a
	/// matching piece. The window subscribes in OnPreOpen and unsubscribes in OnPreClose.
	/// </summary>
	public static System.Action<CardInfo, int, int> onAutoFindSuitPart;
	GameObject EQUIP_GROUP_TEMPLATE;
	private UITable table;
	UIScrollView equipScrollView;
	UIPanel equipListPanel;
	List<EquipGroup> equipUIList = new List<EquipGroup>();

	// signet
	private readonly SignetDetialGroup signetDetailGroup = new SignetDetialGroup();

	// tip
	GameObject tipParent;
	GameObject lbllevelTip;
	GameObject lblfadeTip;
	/// <summary>
	/// FIFO queue of pending tips. Update shows at most one every intervalTime seconds (0.5).
	/// </summary>
	List<Tip> tips = new List<Tip>();
	float currentTime;
	float intervalTime = 0.5f;
	#endregion
	#region
	List<CardInfo> cards = new List<CardInfo>();
	CardInfo currentCard;
	/// <summary>
	/// Changing to a different card object stops the current effect, drops the viewed piece, resets
	/// the signet selection through its setter and runs a full RefreshWnd. Assigning the same card
	/// does nothing.
	/// </summary>
	public CardInfo CurrentCard
	{
		get { return currentCard; }
		set
		{
			if (!ReferenceEquals(currentCard,value))
			{
				currentCard = value;
				UINormalEffect.StopEffect(effectPlaceGo);
				viewEquip = null;
				signetDetailGroup.CurRefId = 0;
				RefreshWnd();
			}
		}
	}

	int cellIndex;
	/// <summary>
	/// Switching cells drops the viewed piece so FocusViewEquip picks one for the new cell. The
	/// window treats cell 7 as the signet view.
	/// </summary>
	public int CellIdx
	{
		get { return cellIndex; }

		set
		{
			if (cellIndex != value)
			{
				cellIndex = value;
				UINormalEffect.StopEffect(effectPlaceGo);
				viewEquip = null;
				bool isSignetView = cellIndex == 7;
				// 装备界面
				if (isSignetView && isShowSuit)
				{
					detailGroup.btnSuitView.SendMessage("OnClick");
				}

				OnViewSignetDetail(isSignetView);
				slotView.Refresh(currentCard);
			}
		}
	}

    // 当前窗口查看的装备
    private  EquipInfo viewEquip;

	/// <summary>
	/// Selecting another piece first redraws the previous piece's list entry and slot with its own
	/// data, so its selected look is cleared. It then highlights the new piece, re-reads what the
	/// card wears in this cell and redraws the details.
	/// </summary>
	public EquipInfo PreViewEquip
	{
		get { return viewEquip; }
		set 
		{
			if (!ReferenceEquals(viewEquip, value))
			{
				// 刷新旧groupItem
				if (viewEquip!=null)
				{
					EquipGroup oldGp = GetEquipGroup(viewEquip.sId);
					if (oldGp != null)
					{
						oldGp.SetGroupValue(viewEquip, currentCard);
					}
					slotView.SetSlotGroup(viewEquip, cellIndex);
				}

				viewEquip = value;
				OnSelectedItem(viewEquip);
				equipedEq = Singleton<ItemMgr>.Instance.GetEquipInfo(currentCard.sId, cellIndex);
				detailGroup.Refresh(currentCard, viewEquip, equipedEq, isShowSuit);
			}
		}
	}
	/// <summary>
	/// 装备在卡牌上的装备信息
	/// </summary>
	private EquipInfo equipedEq;
	bool isShowSuit;
	bool isPlayerEffect;
	/// <summary>
	/// Swaps the equipment detail panel for the signet panel. Opening signets also marks that
	/// system as entered; leaving it rebuilds and re-sorts the equipment list.
	/// </summary>
	public void OnViewSignetDetail (bool _view)
	{
		if (currentCard == null) {return;}
		detailGroup.parent.SetActive(!_view);
		signetDetailGroup.parent.SetActive(_view);

		if (_view)
		{
			signetDetailGroup.SetData(currentCard);
			slotView.slotSignetGroup.OnSelected(true);
			Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.SignetSet,false);
			WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.SignetSet.ToString());
		}
		else
		{
			RefreshWnd_IgnoreModel(true);
		}
	}
	#endregion
	#region UI函数
	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();

		// Clears the pooled lists in case initialisation runs again.
		equipUIList.Clear();
		cards.Clear();
		eqInfoList.Clear();

		// equip
		Lbl_EquipNum = uiPrefab.GetChildControl<UILabelEx>("Lbl_EquipNum");
		btnAddEquipNum = uiPrefab.GetChildControl<UIButton>("Lbl_EquipNum/Btn_Add");
		EventDelegate.Set(btnAddEquipNum.onClick, Singleton<PlayerInforMgr>.Instance.PopToBuyEquipNum);
		detailParent = uiPrefab.GetChildControl<Transform>("EquipDetial").gameObject;
		slotView.InitGroup(uiPrefab.GetChildControl<Transform>("EquipSlots").gameObject);
		detailGroup.Init(uiPrefab.GetChildControl<Transform>("EquipDetial/Equip").gameObject, this);

		// signet
		signetDetailGroup.InitGroup(uiPrefab.GetChildControl<Transform>("EquipDetial/Signet").gameObject, this);

		// card
		viewCardGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Prefab_CardView").gameObject);


		btnPreCard = uiPrefab.GetChildControl<UIButton>("EquipDetial/Btn_Left");
		btnNextCard = uiPrefab.GetChildControl<UIButton>("EquipDetial/Btn_Right");
		EventDelegate.Set(btnPreCard.onClick, OnViewPreCard);
		EventDelegate.Set(btnNextCard.onClick, OnViewNextCard);

		EventDelegate.Set(detailGroup.btnUpgrade.onClick, OnUpgradeEquip);
		EventDelegate.Set(detailGroup.btnAutoUpgrade.onClick, OnAutoUpgradeEquip);
		EventDelegate.Set(detailGroup.btnEquip.onClick, OnEquip);
		EventDelegate.Set(detailGroup.btnUnEquip.onClick, OnUnEquip);
		EventDelegate.Set(detailGroup.btnWash.onClick, OnOpenEquipWashWindow);
		EventDelegate.Add(detailGroup.btnSuitView.onClick, OnToggleSuitView);
		EventDelegate.Add(detailGroup.btnCloseSuitView.onClick, OnToggleSuitView);
		EventDelegate.Add(detailGroup.btnRefine.onClick, OnGoToRefineEquip);
		EventDelegate.Add(detailGroup.btnRedEquip.onClick, OnTransformToRedEquip);

		// item window init
		EQUIP_GROUP_TEMPLATE = uiPrefab.GetChildControl<Transform>("EquipDetial/Equip/UISv_AllWeapon/Spt_EquipTemplate").gameObject;
		EQUIP_GROUP_TEMPLATE.SetActive(false);
		equipListPanel = uiPrefab.GetChildControl<UIPanel>("EquipDetial/Equip/UISv_AllWeapon/Panel");
		table =  equipListPanel.gameObject.GetComponentInChildrenFast<UITable>();
		equipScrollView = equipListPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();

		if (table != null) 
		{
			table.sorting = UITable.Sorting.Alphabetic;
			// Each reposition of the equipment list resets the scroll view, so a rebuilt list
			// starts at its beginning.
			table.onReposition = equipScrollView.ResetPosition;
		}
		
		for (int i = 0; i < slotView.slotGroups.Length; i++)
		{
			EquipSlotGroup slot = slotView.slotGroups[i];
			// slot is declared inside the loop, so each lambda captures its own slot and reads
			// that slot's cellIndex when clicked.
			slot.SetOnClickCall(() => CellIdx = slot.cellIndex);
		}
		var signetSlot = slotView.slotSignetGroup;
		// The signet slot's cell index is copied once here, at initialisation.
		var gemSlotSignetIdx = signetSlot.cellIndex; 
		signetSlot.SetOnClickCall(() => CellIdx = gemSlotSignetIdx);

		// tips
		effectPlaceGo = uiPanel.gameObject;
		tipParent = uiPrefab.GetChildControl<Transform>("TipParent").gameObject;
		lbllevelTip = uiPrefab.GetChildControl<Transform>("Lbl_up").gameObject;
		lbllevelTip.SetActive(false);
		lblfadeTip = uiPrefab.GetChildControl<Transform>("Lbl_FateTips").gameObject;
		lblfadeTip.SetActive(false);
		detailGroupPoint = detailGroup.suitView.parent.GetComponent<TweenPosition>();
		viewCardGroupPoint = viewCardGroup.parent.GetComponent<TweenPosition>();
		viewCardAlpha = viewCardGroup.parent.GetComponent<TweenAlpha>();
		viewCardScale = viewCardGroup.parent.GetComponent<TweenScale>();
		subUIPanels.Add(equipListPanel);
		subUIPanels.Add(detailGroup.suitView.itemPanel);

		WinMsg.RegisterMsg(WinMsgType.ClearPlayerCache, OnClearPlayerCache);
	}
	/// <summary>
	/// Every handler and delegate registered here has a matching removal in OnPreClose. Keep the
	/// two lists in step, or replies will reach a closed window or be registered twice.
	/// </summary>
	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		// 资源条
		BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.EquipDetail);

		// 导航栏按钮
		EventDelegate.Add(Launch.OnClickReturn, OnReturn);

		// 网络消息注册
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 73, S0849_EnhanceEquip);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3, OnPlayerMoneyChange);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 6, OnBuyGridLimit);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 72, OnTakedownEquip);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 71, OnPutonEquip);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 80, OnS0850_PutonEquipSpecial);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, 17, S1111_WashEquipAccept);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(22, 5, S1605_ActiveSignet);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(22, 7, S1607_EquipSignet);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 75, OnDelEquip);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, 19, S1113_RefineEquip);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, 20, S1114_RedEquip);
		EventDelegate.Add(WindowManager.Instance.onUpdate, Update);

		 onAutoFindSuitPart += OnAutoFindSuitPartHandle;
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		PlayOpenAnim();
		// Cell 0 is treated as unset and replaced by cell 1, unless OpenWnd or an earlier session
		// set a cell.
		if (cellIndex == 0)
		{
			cellIndex = 1;
		}
		isShowSuit = false;
		isPlayerEffect = false;
		RefreshWnd();
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();

		// 导航栏按钮
		EventDelegate.Remove(Launch.OnClickReturn, OnReturn);

		// 网络消息取消注册
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 73, S0849_EnhanceEquip);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 3, OnPlayerMoneyChange);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 6, OnBuyGridLimit);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 72, OnTakedownEquip);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 71, OnPutonEquip);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 80, OnS0850_PutonEquipSpecial);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, 17, S1111_WashEquipAccept);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(22, 5, S1605_ActiveSignet);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(22, 7, S1607_EquipSignet);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 75, OnDelEquip);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, 19, S1113_RefineEquip);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, 20, S1114_RedEquip);


		// Tells other windows which card was last shown, both on close and on return.
		WinMsg.SendMsg(WinMsgType.CardChanged, currentCard);
		EventDelegate.Remove(WindowManager.Instance.onUpdate, Update);

		onAutoFindSuitPart -= OnAutoFindSuitPartHandle;
		TweensReverse();
	}
	public override void OnReturn()
	{
		base.OnReturn();
		WinMsg.SendMsg(WinMsgType.CardChanged, currentCard);
	}
	/// <summary>
	/// Besides clearing the card view and pending tips, it nulls viewEquip so the next open chooses
	/// a default piece again.
	/// </summary>
	protected override void OnClose()
	{
		base.OnClose();

		ClearCardView();
		tips.Clear();
		viewEquip = null;

		signetDetailGroup.OnClose();
	}
	#endregion
	#region 数据更新函数
	/// <summary>
	/// currentTime keeps falling while the queue is empty, so the first tip after a pause shows at
	/// once. Later tips follow at 0.5-second intervals.
	/// </summary>
	public void Update()
	{
		currentTime -= RealTime.deltaTime;
		if (tips.Count > 0 && currentTime <= 0)
		{
			Tip tip = tips[0];
			ShowTip(tip);
			currentTime = intervalTime;
			tips.RemoveAt(0);
		}
	}

	/// <summary>
	/// Sets the fields directly, without the property setters, because OnOpen calls RefreshWnd
	/// itself after the window opens.
	/// </summary>
	public void OpenWnd(CardInfo _card, int _cellIdx, List<CardInfo> _list)
	{
		currentCard = _card;
		cellIndex = _cellIdx;
		cards.Clear();
		cards.AddRange(_list);
		WindowManager.Instance.OpenAndRecordAllOpen<EquipDetailWindow>(instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
	}

	/// <summary>
	/// 所有窗口显示都是从这里开始刷新的
	/// </summary>
	private void RefreshWnd()
	{
		if (currentCard == null)
		{
			return;
		}
		
		slotView.Refresh(currentCard);

		slotView.SetSelected(cellIndex);

		int allCnt = cards.Count;
		btnPreCard.gameObject.SetActive((allCnt > 1));
		btnNextCard.gameObject.SetActive((allCnt > 1));

		RefreshViewCard();
		OnViewSignetDetail(cellIndex == 7);

		RefreshEquipNum();
	}

	/// <summary>
	/// Refreshes the equipment side without touching the card model or the slots. When _reSort is
	/// true, it rebuilds eqInfoList before showing it.
	/// </summary>
	void RefreshWnd_IgnoreModel(bool _reSort)
	{
		FocusViewEquip(_reSort);
		ShowEquipList(eqInfoList);
		detailGroup.ShowDetail(eqInfoList.Count > 0);
		detailGroup.Refresh(currentCard, viewEquip, equipedEq, isShowSuit);
		OnSelectedItem(viewEquip);
	}

	void RefreshEquipNum()
	{
		int allEquipCnt = Singleton<ItemMgr>.Instance.GetAllUnEquipedCount();
		int curLimit = Singleton<GameSettingMgr>.Instance.limitEquipNum;
		// NGUI colour tags: 105 unequipped pieces with a limit of 100 shows "[FF0000]105[-]/100"
		// in red; at or under the limit, the count is green.
		string color = allEquipCnt > curLimit ? "[FF0000]" : "[00FF00]";
		Lbl_EquipNum.text = string.Format("{0}{1}[-]/{2}", color, allEquipCnt, curLimit);
	}

	/// <summary>
	/// 选中默认的装备
	/// </summary>
	private void FocusViewEquip(bool _reSort)
	{
		if (_reSort)
		{
			EquipType eqType = ItemMgr.CellIndexToEquipType(cellIndex);
			eqInfoList = ItemMgr.GetSortedEquipList(currentCard, Singleton<ItemMgr>.Instance.GetAllEquipsByType(eqType));
		}
		equipedEq = Singleton<ItemMgr>.Instance.GetEquipInfo(currentCard.sId, cellIndex);
		if (equipedEq != null)
		{
			viewEquip = equipedEq;
			return;
		}
		if (viewEquip == null)
		{
			if (eqInfoList.Count > 0)
			{
				foreach (EquipInfo eqInfo in eqInfoList)
				{
					if (eqInfo.equipCardId == 0)
					{
						viewEquip = eqInfo;
						break;
					}
				}
				if (viewEquip == null)
				{
					viewEquip = eqInfoList[0];
				}
			}
		}
	}

	List<EquipInfo> eqInfoList = new List<EquipInfo>();
	/// <summary>
	/// Fills pooled list entries from _eqInfoList, creating an entry only when the pool is too
	/// short and hiding leftovers. The "D10" names keep the alphabetic table in list order.
	/// </summary>
	private void ShowEquipList(List<EquipInfo> _eqInfoList)
	{
		for (int i = 0; i < _eqInfoList.Count; i++)
		{
			if (i >= equipUIList.Count)
			{
				EquipGroup group = new EquipGroup();
				group.InitGroup(NGUITools.AddChild(table.gameObject, EQUIP_GROUP_TEMPLATE));
				equipUIList.Add(group);
			}
			equipUIList[i].Show(true);
			equipUIList[i].parent.name = i.ToString("D10");
			equipUIList[i].SetGroupValue(_eqInfoList[i], currentCard);
		}
		for (int i = _eqInfoList.Count; i < equipUIList.Count; i++)
		{
			equipUIList[i].Show(false);
		}
		table.repositionNow = true;
	}

	/// <summary>
	/// Highlights the entry whose sid matches _equip and clears all others; a null argument clears
	/// every highlight.
	/// </summary>
	private void OnSelectedItem(EquipInfo _equip)
	{
		for (int i = 0; i < equipUIList.Count; i++)
		{
			equipUIList[i].OnSelected(_equip != null && _equip.sId == equipUIList[i].sid);
		}
		
	}
	#endregion

	#region card
	private void RefreshViewCard()
	{
		// Enables the model's default animation before the card data is applied.
		viewCardGroup.defaultAnim = true;
		viewCardGroup.SetCardGroupValue(currentCard, this);
		viewCardGroup.preview.ClickAvatar(true);
	}

	void ClearCardView()
	{
		// Passing null empties the card view; it is used while the suit view covers the model and
		// on close.
		viewCardGroup.SetCardGroupValue(null, this);
	}
	#endregion

	#region 动效
	/// <summary>
	/// Restarts the detail panel's slide-in and the card view's position, alpha and scale tweens
	/// from their beginnings on every open.
	/// </summary>
	private void PlayOpenAnim()
	{
		TweenPosition tp = detailParent.GetComponent<TweenPosition>();
		tp.ResetToBeginning();
		tp.PlayForward();

		tp = viewCardGroup.parent.GetComponent<TweenPosition>();
		TweenAlpha ta = viewCardGroup.parent.GetComponent<TweenAlpha>();
		TweenScale ts = viewCardGroup.parent.GetComponent<TweenScale>();
		tp.ResetToBeginning();
		tp.PlayForward();
		ta.ResetToBeginning();
		ta.PlayForward();
		ts.ResetToBeginning();
		ts.PlayForward();
	}

	private void PlayCloseAnim()
	{
	}

	/// <summary>
	/// 刷新增幅动画特效
	/// </summary>
	/// <param name="data"></param>
	private System.Collections.IEnumerator PlayerUpgradeEffect(c2g.S_EnhanceEquip.data data)
	{
		if (data.infos.Count == 0) { yield break; }
		if (data.infos.Count == 1)
		{
			if (!isPlayerEffect)
			{
				isPlayerEffect = true;
				UINormalEffect effect = UINormalEffect.BeginEffect(this, EffectName_Single, uiPrefab, 0,1.5f, true);

				effect.ForceBringToFront(10);
				yield return new WaitForSeconds(0.8f);

				isPlayerEffect = false;
			}
			FlyUpgradeTip(data.infos[0]);
		}
		else
		{
			if (!isPlayerEffect)
			{
				isPlayerEffect = true;
				UINormalEffect effect = UINormalEffect.BeginEffect(this, EffectName_Multi, uiPrefab, 0, 2.5f, true);
				// 特效的层比较高，向上提一下
				effect.ForceBringToFront(10);
				yield return new WaitForSeconds(2);

				isPlayerEffect = false;
			}
			FlyUpgradeTip(data.infos);
		}
		// The upgraded piece is redrawn only after the effect wait, so the new values appear as
		// the effect ends.
		RefreshUpgradedEquip(data);
	}

	/// <summary>
	/// 播放单个的提示
	/// </summary>
	/// <param name="_info"></param>
	private void FlyUpgradeTip(core.EnhanceEquipInfo.data _info)
	{
		// A result other than 0 produces no tips.
		if (_info.result != 0)
		{
			return;
		}
		int deltaLevel = _info.enhanceLevel - _info.oldEnhanceLevel;
		// 显示等级弹起
		if (deltaLevel > 0)
		{
			AddTips(new Tip(string.Format("up{0}", deltaLevel), TipType.Pop));
		}

		// Gains scale with the number of levels gained. Going from +3 to +5 with a per-level gain
		// of 10 queues "up2" and then "<name>+20".
		List<float> upValue = viewEquip.GetUpValue(viewEquip.curRefineId);
		// 添加属性上涨的提示
		for (int i = 0; i < 4; i++)
		{
			if (i >= viewEquip.refEquip.AttributeType.Count)
			{
				break;
			}
			float deltaProp = deltaLevel * upValue[i];
			BuffType buffType = viewEquip.refEquip.AttributeType[i];
			string content = string.Format("{0}+{1}", GeneralDefine.GetPropName(buffType), deltaProp);
			AddTips(new Tip(content, TipType.FlyUp));
		}
	}

	/// <summary>
	/// 播放多个的提示
	/// </summary>
	/// <param name="_infoList"></param>
	private void FlyUpgradeTip(List<core.EnhanceEquipInfo.data> _infoList)
	{
		// 升级的提升
		int total_deltaLevel = 0;
		for (int i = 0; i < _infoList.Count; i++)
		{
			core.EnhanceEquipInfo.data _info = _infoList[i];
			if (_info.result != 0) { continue; }

			total_deltaLevel += _info.enhanceLevel - _info.oldEnhanceLevel;
		}


		if (total_deltaLevel > 0)
		{
			// Builds one "up{i}" per digit of the total, so 12 becomes the format "up{0}up{1}" and
			// the text "up1up2".
			char[] arr = total_deltaLevel.ToString().ToCharArray();
			object[] argObjs = new object[arr.Length];
			string prefix = string.Empty;

			for (int i = 0; i < arr.Length; i++)
			{
				prefix += "up{" + i + "}";
				argObjs[i] = arr[i];
			}
			AddTips(new Tip(string.Format(prefix, argObjs), TipType.Pop));
		}

		// Gains use the viewed piece's current per-level values multiplied by the summed levels,
		// in the same way as the single-result version.
		List<float> upValue = viewEquip.GetUpValue(viewEquip.curRefineId);
		// 属性上涨的提示
		for (int i = 0; i < 4; i++)
		{
			if (i >= viewEquip.refEquip.AttributeType.Count)
			{
				break;
			}
			float c = total_deltaLevel * upValue[i];
			BuffType buffType = viewEquip.refEquip.AttributeType[i];
			string d = GeneralDefine.GetPropName(buffType);
			string content = string.Format("{0}+{1}", d, c);
			AddTips(new Tip(content, TipType.FlyUp));
		}
	}

	/// <summary>
	/// Redraws the upgraded piece: the details only if it is the one being viewed, and its list
	/// entry and slot in any case. It stops if the card is gone or ItemMgr no longer knows the
	/// piece.
	/// </summary>
	private void RefreshUpgradedEquip(c2g.S_EnhanceEquip.data data)
	{
		if (currentCard == null) { return; }

		EquipInfo upgradedEquipInfo = Singleton<ItemMgr>.Instance.GetEquipInfo(data.sId);
		if (upgradedEquipInfo == null) { return; }

		equipedEq = Singleton<ItemMgr>.Instance.GetEquipInfo(currentCard.sId, cellIndex);
		if (viewEquip != null && viewEquip.sId == data.sId)
		{
			detailGroup.Refresh(currentCard, upgradedEquipInfo, equipedEq, isShowSuit);
		}
		EquipGroup group = GetEquipGroup(data.sId);
		if (group != null)
		{
			group.SetGroupValue(upgradedEquipInfo, currentCard);
		}
		slotView.SetSlotGroup(upgradedEquipInfo, cellIndex);
	}

	/// <summary>
	/// Linear search of the pooled list entries by sid; returns null when no entry matches.
	/// </summary>
	private EquipGroup GetEquipGroup(long _sId)
	{
		for (int i=0; i<equipUIList.Count; i++)
		{
			if (equipUIList[i].sid == _sId)
			{
				return equipUIList[i];
			}
		}
		return null;
	}
	private void TweensReverse()
	{
		detailGroupPoint.PlayReverse();
		viewCardGroupPoint.PlayReverse();
		viewCardAlpha.PlayReverse();
		viewCardScale.PlayReverse();
	}

	/// <summary>
	/// First step of a three-effect chain. Each effect's OnFinished starts the next, and the last
	/// one redraws the signet panel and slots and removes the NGUI shade added here.
	/// </summary>
	void EquipSignetSuccess(int _signetId)
	{
		UIEffectControl.Instance.ShadeNGUI(true);
		UINormalEffect effect = UINormalEffect.BeginEffect(this, "UI_UnlockFunction_1",
			signetDetailGroup.signetGroup.parent, 0, 0.9f);
		EventDelegate.Add(effect.OnFinished, () => FlyEffect(_signetId));
	}

	void FlyEffect(int _signetId)
	{
		// The path points are scaled by the window's ratio so the flight follows the path at the
		// current UI scale.
		Vector3[] waypts = iTweenPath.GetPath("SignetEquip");
		for (int i = 0; i < waypts.Length; i++)
		{
			waypts[i] = waypts[i] * uiWindow.Ratio;
		}
		UIPathEffect effect = UIPathEffect.BeginEffect(this, "UI_UnlockFunction_2",
			signetDetailGroup.signetGroup.parent, iTween.Hash("path", waypts, "time", 1f));
		EventDelegate.Add(effect.OnFinished, () => PlayerEffect(_signetId));
	}

	void PlayerEffect(int _signetId)
	{
		UINormalEffect effect = UINormalEffect.BeginEffect(this, "UI_UnlockFunction_3",
			slotView.slotSignetGroup.parent, 0, 1.0f);
		EventDelegate.Add(effect.OnFinished, () =>
		{
			// Selecting through the setter before SetData makes SetData keep this signet instead
			// of falling back to the first one.
			signetDetailGroup.CurRefId = _signetId;
			signetDetailGroup.SetData(currentCard);
			signetDetailGroup.OnSelectedSignet();
			slotView.Refresh(currentCard);
			UIEffectControl.Instance.ShadeNGUI(false);
		});
	}
	#endregion
	#region 升级霄汉数值提示
	/// <summary>
	/// Appends tips in the order given; a null or empty call adds nothing.
	/// </summary>
	private void AddTips(params Tip[] _tips)
	{
		if (_tips == null || _tips.Length <= 0) { return; }
		for (int i = 0; i < _tips.Length; i++)
		{
			tips.Add(_tips[i]);
		}
	}

	/// <summary>
	/// Clones the tip template that matches the tip type under tipParent and sets every label to
	/// the text. The clone is destroyed after the longer of its tween lengths. For example, alpha
	/// with delay 0.2 and duration 1 against a 0.8 scale tween gives 1.2 s.
	/// </summary>
	void ShowTip(Tip _tip)
	{
		GameObject go = null;
		float totalTime = 0;
		switch (_tip.moveType)
		{
			case TipType.Pop:
				go = NGUITools.AddChild(tipParent, lbllevelTip);
				go.SetActive(true);
				go.transform.localPosition = lbllevelTip.transform.localPosition;
				// alpha
				float nTime1 = 0;
				float nTime2 = 0;
				TweenAlpha ta = go.GetComponent<TweenAlpha>();
				if (ta!=null)
				{
					ta.PlayForward();
					nTime1 = ta.delay + ta.duration;
				}
				// scale
				TweenScale ts = go.GetComponent<TweenScale>();
				if (ts!=null)
				{
					ts.PlayForward();
					nTime2 = ts.delay + ts.duration;
				}
				totalTime = Mathf.Max(nTime1, nTime2);// 改成持续时间算死亡时间
				break;
			case TipType.FlyUp:
				// Replaced below by the tween lengths, which are 0 when neither tween exists.
				totalTime = 1.5f;// 改成持续时间算死亡时间
				go = NGUITools.AddChild(tipParent, lblfadeTip);
				go.SetActive(true);
				go.transform.localPosition = lblfadeTip.transform.localPosition;
				// The clone's tweens are reset before playing, so it starts from the template's
				// beginning state.
				go.ResetTween(true);
				go.BeginTween(true,true);
				float nTime3 = 0;
				float nTime4 = 0;
				// alpha
				TweenAlpha ta2 = go.GetComponent<TweenAlpha>();
				if (ta2 != null)
				{
					nTime3 = ta2.delay + ta2.duration;
				}
				// position
				TweenPosition tp2 = go.GetComponent<TweenPosition>();
				if (tp2 != null)
				{
					nTime4 = tp2.delay + tp2.duration;
				}

				totalTime = Mathf.Max(nTime3, nTime4);// 改成持续时间算死亡时间
				break;
		}

		UILabelEx[] labels = go.GetComponentsInChildren<UILabelEx>(true);
		for (int i = 0; i < labels.Length; i++)
		{
			labels[i].text = _tip.content;
			// 暂时版本改成绿色
			if (_tip.moveType == TipType.FlyUp)
			{
				labels[i].color = Color.green;
			}
		}
		UnityEngineExtends.Destroy(go, totalTime);
	}
	#endregion
	void ResetToStart()
	{
		// Puts the detail panel, card view and arrow buttons at fixed starting positions, and the
		// card view at 0.7 scale and zero alpha.
		detailGroup.parent.transform.localPosition = new Vector3(-440f, 1100, 0);
		viewCardGroup.parent.transform.localPosition = new Vector3(0f, 48f, 0);
		viewCardGroup.parent.transform.localScale = Vector3.one * 0.7f;
		viewCardGroup.parent.GetComponent<UIWidget>().alpha = 0;

		btnNextCard.gameObject.transform.localPosition = new Vector3(1500f, 345f, 0f);
		btnPreCard.gameObject.transform.localPosition = new Vector3(-600f, 345f, 0f);
	}
    #region 设置按钮的函数
	/// <summary>
	/// Drops both cached pieces so that no stale EquipInfo outlives a player cache clear.
	/// </summary>
	private void OnClearPlayerCache(object[] _objs)
	{
		viewEquip = null;
        equipedEq = null;
	}

	/// <summary>
	/// Toggles the suit view. Opening it hides the card model and shows the viewed piece's suit;
	/// closing it restores the model and clears the suit panel.
	/// </summary>
	void OnToggleSuitView()
	{
		isShowSuit = !isShowSuit;
		if (isShowSuit)
		{
			ClearCardView();
			if (viewEquip != null)
			{
				detailGroup.suitView.Refresh(currentCard, viewEquip.refEquip.SuitID, this);
			}
		}
		else
		{
			RefreshViewCard();
			detailGroup.suitView.Clear();
		}
	}
	void OnGoToRefineEquip()
	{
		if (viewEquip == null) { return; }
		BaseWindowWrapper<EquipRefiningWindow>.instance.OpenWindow(viewEquip.sId);
	}
	void OnTransformToRedEquip()
	{
		if (viewEquip == null) { return; }

		BaseWindowWrapper<EquipRedEquipWindow>.instance.OpenWindow(viewEquip);
	}
	/// <summary>
	/// Wraps around: with three cards, "previous" from index 0 goes to index 2. If the current card
	/// is not in the list, IndexOf returns -1, which also wraps to the last card.
	/// </summary>
	void OnViewPreCard()
	{
		int curIdx = cards.IndexOf(currentCard);
		int idx = curIdx - 1;
		if (idx < 0) { idx = cards.Count - 1; }
		CurrentCard = cards[idx];
	}
	void OnViewNextCard()
	{
		int curIdx = cards.IndexOf(currentCard);
		int idx = curIdx + 1;
		// Wraps past the last card back to index 0. If the current card is missing from the list,
		// "next" goes to index 0.
		if (idx > cards.Count - 1) { idx = 0; }
		CurrentCard = cards[idx];
	}
	void OnUpgradeEquip()
	{
		DoEquipUpgrade(false);
    }

	void OnAutoUpgradeEquip()
    {
		DoEquipUpgrade(true);
	}

	/// <summary>
	/// Checks run in order: the card can wear equipment, the next level does not exceed team level,
	/// and the wearer is not in the cost arena team. Level 30 with team level 30 is rejected
	/// because 31 &gt; 30. Only then is gold checked with a prompt, and the request sent.
	/// </summary>
	void DoEquipUpgrade(bool _cycle)
	{
		if (viewEquip == null)
		{
			return;
		}
		if (currentCard == null)
		{
			return;
		}

		if (!currentCard.IsCanWearEquipment())
		{
			string tips = GameMessage.GetLang("$Win_WearEquipmentLvlLimt", PluginSingleton<GeneralDefine>.Instance.CardEquipLvLimit);
			BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, new[] { tips });
			return;
		}

		int teamLevel = Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel;

		if (viewEquip.enhanceLevel + 1 > teamLevel)
		{
			BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, new[] { GameMessage.GetLang("noneEnoughEnhanceLevel") });
			return;
		}

		if (viewEquip.equipCardId != 0 && Singleton<CardTeamMgr>.Instance.costArenaTeam.IsExistTeamBySid((int)viewEquip.equipCardId))
		{
			string tArena = GameMessage.GetLang("CostTeamEquipUpLimit");
			BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, new[] { tArena });
			return;
		}
		int cost = EquipInfo.GetEquipUpgradeGoldCost(viewEquip);
		if (ItemMgr.CheckItemCount(PrizeType.Gold, cost,0, true))
		{
			// Auto upgrade passes the team level and a single upgrade passes 1; the piece changes
			// only when the reply arrives.
			Singleton<ItemMgr>.Instance.Send_EnhanceEquip(viewEquip.sId, _cycle?teamLevel : 1);
		}
	}

	void OnEquip()
	{
		if (viewEquip == null)
		{
			return;
		}


		if (!currentCard.IsCanWearEquipment())
		{
			string message = string.Format(GameMessage.GetLang("$Win_WearEquipmentLvlLimt"), PluginSingleton<GeneralDefine>.Instance.CardEquipLvLimit);
			BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, new[] { message });
			return;
		}


		// Already worn by this card in this cell, so there is nothing to send.
		if (viewEquip.equipCardId == currentCard.sId && viewEquip.cellIndex == cellIndex)
		{
			return;
		}

		// 防止出现，给竞技场队伍穿上超级装备问题
		if (Singleton<CardTeamMgr>.Instance.costArenaTeam.IsExistTeamBySid(currentCard.sId) && viewEquip.enhanceLevel > Singleton<CostArenaMgr>.Instance.equipLimit)
		{
			string errMsg = string.Format(GameMessage.GetLang("CostEquipLevelUpperlimit"));
			BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, new[] { errMsg });
			return;
		}

		// An unworn piece is put on directly. A piece worn by another card first asks for
		// confirmation, naming that card.
		if (viewEquip.equipCardId == 0)
		{
			// 提供后台指定一个位置穿装备的方法，玩家穿装备时，由客户端自己定义一个不重复位置对应的部件类型
            Singleton<ItemMgr>.Instance.Send_0850_PutonEquipSpecial(viewEquip.sId, currentCard.sId, cellIndex);
			return;
		}

		CardInfo otherCardInfo = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int) viewEquip.equipCardId);

		string tips = string.Format(GameMessage.GetLang("ReplaceEquipTips"), viewEquip.GetName(), otherCardInfo.cardData.GetName());
		BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(tips, GameMessage.GetLang("Cancel"),
			GameMessage.GetLang("OK"), UnityEngineExtends.DoNothing, () =>
			{
				// 提供后台指定一个位置穿装备的方法，玩家穿装备时，由客户端自己定义一个不重复位置对应的部件类型
                Singleton<ItemMgr>.Instance.Send_0850_PutonEquipSpecial(viewEquip.sId, currentCard.sId, cellIndex);
			});
	}

	/// <summary>
	/// Takes off what the card wears in this cell, not the viewed piece.
	/// </summary>
	void OnUnEquip()
	{
		if (equipedEq == null) { return; }
		Singleton<ItemMgr>.Instance.Send_TakedownEquip(equipedEq.sId);
	}

	void OnOpenEquipWashWindow()
	{
		if (viewEquip == null) { return; }

		// Passing true lets the unlock check respond to the player when wash is still locked.
		if (!Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.EquipWash, true))
		{
			return;
		}
		// 可以洗练
		BaseWindowWrapper<EquipWashWindow>.instance.OpenWindow(viewEquip);
	}
    #endregion
	#region 网络处理函数
	// 升级装备
	private void S0849_EnhanceEquip(CrystalNetClient.NetworkPacket _msg)
	{
		// 接消息
		c2g.S_EnhanceEquip.data data = _msg.GetPacketData<c2g.S_EnhanceEquip.data>();
        // A failed upgrade changes nothing on screen.
        if (data.res != EnhanceEquipResult.ENHANCE_EQUIP_SUCCESS)
		{
			// 网络反馈错误，直接舍弃本次服务调用，不对UI 进行更新及提示
			return;
		}
		// Runs on uiWindow because the effect waits between steps.
		uiWindow.StartCoroutine(PlayerUpgradeEffect(data));
	}

	// 玩家金钱发生变化
	private void OnPlayerMoneyChange(CrystalNetClient.NetworkPacket _msg)
	{
		detailGroup.RefreshPriceColor();
	}

	// 购买格子变化
	private void OnBuyGridLimit(CrystalNetClient.NetworkPacket _packet)
	{
		RefreshEquipNum();
	}

	// 装备洗练结果
	private void S1111_WashEquipAccept(CrystalNetClient.NetworkPacket _msg)
	{
		// 接消息
		c2g.S_WashEquipAccept.data data = _msg.GetPacketData<c2g.S_WashEquipAccept.data>();
		if (data.succ == false)
		{
			return;
		}

		// Redraws the details for the washed piece as the server's data now holds it.
		EquipInfo updateViewEq = Singleton<ItemMgr>.Instance.GetEquipInfo(data.sid);
		if (updateViewEq != null)
		{
			equipedEq = Singleton<ItemMgr>.Instance.GetEquipInfo(currentCard.sId, cellIndex);
			detailGroup.Refresh(currentCard, updateViewEq, equipedEq, isShowSuit);
		}
	}

	// 卸载装备
	private void OnTakedownEquip(CrystalNetClient.NetworkPacket _msg)
	{
		// Puts and takedowns share one path: refresh the slots, rebuild and re-sort the list
		// around the equipped piece, and update the storage count.
		c2g.S_TakedownEquip.data data = _msg.GetPacketData<c2g.S_TakedownEquip.data>();
		if (data.success)
		{
			slotView.Refresh(currentCard);
			RefreshWnd_IgnoreModel(true);
			RefreshEquipNum();
		}
	}

	// 装备上装备
	private void OnPutonEquip(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_PutonEquip.data data = _msg.GetPacketData<c2g.S_PutonEquip.data>();
		if (!data.success)
		{
			var string1 = GameMessage.GetLang("TakeOnEquipTipsFail");
			BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, new[] { string1 });
			return;
		}
		slotView.Refresh(currentCard);
		RefreshWnd_IgnoreModel(true);
		RefreshEquipNum();
	}

    // 装备上装备
    private void OnS0850_PutonEquipSpecial(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_PutonEquipSpecial.data data = _msg.GetPacketData<c2g.S_PutonEquipSpecial.data>();
        if (!data.success)
        {
            var string1 = GameMessage.GetLang("TakeOnEquipTipsFail");
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, new[] { string1 });
            return;
        }
        slotView.Refresh(currentCard);
        RefreshWnd_IgnoreModel(true);
        RefreshEquipNum();
    }

	// 符印激活发起/返回
	private void S1605_ActiveSignet(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_ActiveSignet.data data = _msg.GetPacketData<c2g.S_ActiveSignet.data>();
		if (data.result == GeneralErrorResult.GENERAL_SUCCESS)
		{
			// 激活成功
			signetDetailGroup.SetData(currentCard);
		}
	}

	// 删除某类装备后更新列表
	private void OnDelEquip(CrystalNetClient.NetworkPacket _msg)
	{
		// 刷新
		EquipType eqType = ItemMgr.CellIndexToEquipType(cellIndex);
		eqInfoList = ItemMgr.GetSortedEquipList(currentCard, Singleton<ItemMgr>.Instance.GetAllEquipsByType(eqType));
		ShowEquipList(eqInfoList);
		detailGroup.ShowDetail(eqInfoList.Count > 0);
		OnSelectedItem(viewEquip);
	}

	// 精炼装备
	private void S1113_RefineEquip(CrystalNetClient.NetworkPacket _msg)
	{
		var data = _msg.GetPacketData<c2g.S_RefineEquip.data>();
		if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
		{
			return;
		}
		EquipGroup group = GetEquipGroup(data.sid);
		if (group != null)
		{
			group.SetGroupValue(viewEquip, currentCard);
		}

		EquipInfo updateViewEq = Singleton<ItemMgr>.Instance.GetEquipInfo(data.sid);
		if (updateViewEq != null)
		{
			equipedEq = Singleton<ItemMgr>.Instance.GetEquipInfo(currentCard.sId, cellIndex);
			detailGroup.Refresh(currentCard, viewEquip, equipedEq, isShowSuit);
		}
		slotView.Refresh(currentCard);
	}

	// 装备转化为红装
	private void S1114_RedEquip(CrystalNetClient.NetworkPacket _msg)
	{
		var data = _msg.GetPacketData<c2g.S_RedEquip.data>();
		if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
		{
			return;
		}
		EquipGroup group = GetEquipGroup(data.sid);
		if (group != null)
		{
			group.SetGroupValue(viewEquip, currentCard);
		}

		EquipInfo updateViewEq = Singleton<ItemMgr>.Instance.GetEquipInfo(data.sid);
		if (updateViewEq != null)
		{
			equipedEq = Singleton<ItemMgr>.Instance.GetEquipInfo(currentCard.sId, cellIndex);
			detailGroup.Refresh(currentCard, viewEquip, equipedEq, isShowSuit);
		}
		slotView.Refresh(currentCard);
	}

	// 装备符印
	private void S1607_EquipSignet(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_EquipSignet.data data = _msg.GetPacketData<c2g.S_EquipSignet.data>();
		if (data.result == GeneralErrorResult.GENERAL_SUCCESS)
		{
			EquipSignetSuccess(data.signetRefid);
		}
	}
	#endregion

    #region 自动定位装备栏位

    /// <summary>
    /// Jumps to another cell without the CellIdx setter, so the signet and slot refreshes that
    /// setter performs do not run. It shows the local sorted list for the cell, then selects the
    /// first piece with the given EquipId that is either worn by _card or unworn; if neither comes
    /// first, it takes the first matching piece.
    /// </summary>
    private void OnAutoFindSuitPartHandle(CardInfo _card, int _cellIdx, int _equipId)
    {
        if (cellIndex == _cellIdx) { return; }

        cellIndex = _cellIdx;
        EquipType eqType = ItemMgr.CellIndexToEquipType(cellIndex);
        List<EquipInfo> allEquipList = ItemMgr.GetSortedEquipList(_card, Singleton<ItemMgr>.Instance.GetAllEquipsByType(eqType));

        ShowEquipList(allEquipList);

        //设置选项栏
        slotView.SetSelected(cellIndex);

        //将Equip信息更新到equipedEq
        equipedEq = Singleton<ItemMgr>.Instance.GetEquipInfo(currentCard.sId, cellIndex);

        //首先找出与当前部位适用的装备
        List<EquipInfo> eqInfoList_tmp = new List<EquipInfo>();
        foreach (EquipInfo eqInfo in allEquipList)
        {
            if (eqInfo.refEquip.EquipId == _equipId)
            {
                eqInfoList_tmp.Add(eqInfo);
            }
        }

        EquipInfo selectEq = null;

        //选中与卡牌一致的装备信息为当前显示装备信息 
        foreach (EquipInfo eqInfo in eqInfoList_tmp)
        {
            if (eqInfo.equipCardId == _card.sId)
            {
                selectEq = eqInfo;
                break;
            }
            //选中没有穿戴的装备信息为当前显示装备信息
            else if (eqInfo.equipCardId == 0)
            {
                selectEq = eqInfo;
                break;
            }
        }
        if (selectEq == null)
        {
            selectEq = eqInfoList_tmp[0];
        }
        // Assigning through the property runs its setter, which redraws the old and new list
        // entries and the detail panel.
        PreViewEquip = selectEq;  //默认穿卡牌对应的第一装备部位上的装备
    }
    #endregion
}
