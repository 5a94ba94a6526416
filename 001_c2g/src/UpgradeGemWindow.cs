/*
 * Drives a gem upgrade screen in two modes. First the player picks a target gem from the list. The
 * list then switches to picking up to 10 gems to consume, and each pick adds exp toward the target
 * and gold to the cost. The projected level and exp bar animate toward the chosen total every
 * frame. Confirming sends the upgrade request; the success reply plays a chain of effects, then
 * clears the consumed items and reloads the target from ItemMgr.
 */
using System.Collections.Generic;
using c2g;
using CrystalNetClient;
using UnityEngine;

/// <summary>
/// Screen state lives in fields: selectGem switches between pick mode (null) and spend mode,
/// spendGemList holds the chosen gems, and addExp/currentAddExp hold the exp total and its animated
/// display value.
/// </summary>
public class UpgradeGemWindow : BaseWindowWrapper<UpgradeGemWindow>
{
	/// <summary>
	/// Level label for the current, projected and moving level displays; level 0 means "show
	/// nothing".
	/// </summary>
	public class GemExpGroup : UIGroup
	{
		public UILabelEx gemLevel;

		public override void InitGroup(GameObject _parent)
		{
			base.InitGroup(_parent);
			gemLevel = _parent.GetChildControl<UILabelEx>("Lbl_Level");
		}

		protected override void ClearGroup()
		{
			base.ClearGroup();
			gemLevel.text = string.Empty;
		}

		public void SetGroup(int _level)
		{
			if (_level == 0)
			{
				ClearGroup();
				return;
			}
			gemLevel.text = _level.ToString();
		}
	}

	/// <summary>
	/// Target gem display that also shows the equipped hero's name label, visible only while the
	/// gem is equipped.
	/// </summary>
	public class SelectGemGroup : GemBaseGroup
	{
		public UILabelEx lblHeroName;

		public override void InitGroup(GameObject _parent)
		{
			base.InitGroup(_parent);
			lblHeroName = _parent.GetChildControl<UILabelEx>("Lbl_HeroName");
		}

		public override void SetGroup(GemInfo _gem, CardInfo _card = null)
		{
			base.SetGroup(_gem, _card);
			if (_gem != null)
			{
				lblHeroName.gameObject.SetActive(_gem.IsEquiped());
				lblHeroName.text = GameMessage.GetLang("Gem_Equiped_Hero", _gem.GetGemUserName());
			}
		}

		protected override void ClearGroup()
		{
			base.ClearGroup();
			lblHeroName.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// PlayerPrefs key that keeps the "only same type" toggle between sessions: 1 means on, 0 means
	/// off.
	/// </summary>
	public static string Only_Use_Same = "Only_Use_Same_";

	private GameObject containerUpgrade;

	private SelectGemGroup gemTarget;

	private GemExpGroup gemLvlGroup;

	private GemExpGroup nextGemLvlGroup;

	private GemExpGroup moveLvlGroup;

	/// <summary>
	/// Start and end local positions of the moving level label in the post-upgrade animation in
	/// ShowSuccessTips.
	/// </summary>
	private Vector3 moveFrom = new Vector3(135f, -211f, 0f);

	private Vector3 moveTo = new Vector3(-116f, -211f, 0f);

	/// <summary>
	/// Exp the currently chosen spend gems will add; currentAddExp springs toward it each frame for
	/// display.
	/// </summary>
	private float addExp;

	private float currentAddExp;

	private UIProgressBarEx cardExp;

	private UIEventTrigger buttonSpend;

	private UIGrid spendGrid;

	private GameObject spendTemplate;

	private UILabelEx lblSpendCount;

	private UILabelEx lblSpendGold;

	private UIToggle tgeOnlySame;

	private UIButton btnQuickPutin;

	private UIButton confirmUpgrade;

	private UILabelEx gemAmount;

	private UIButtonEx btnGemDetail;

	/// <summary>
	/// Highest gem level that quick put-in may pick; consuming any gem above it makes
	/// ConfirmUpgrade ask first.
	/// </summary>
	private int quickPutLvlLimit;

	public GemInfo selectGem;

	private GemInfo nextGem;

	/// <summary>
	/// Chosen spend gems keyed by gemSid; each value is the item cloned into spendGrid and is
	/// destroyed when removed.
	/// </summary>
	private Dictionary<long, GemGroup> spendGemList = new Dictionary<long, GemGroup>();

	private WrapGemListViewer<GemGroup> gemListViewer = new WrapGemListViewer<GemGroup>();

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		containerUpgrade = uiPrefab.GetChildControl<Transform>("Content_UpGrade").gameObject;
		gemTarget = new SelectGemGroup();
		gemTarget.InitGroup(uiPrefab.GetChildControl<Transform>("Content_UpGrade/Container_Role").gameObject);
		// Clicking the target gem while one is selected returns the list to pick mode.
		gemTarget.SetOnClickCall(delegate
		{
			if (selectGem != null)
			{
				RefreshWindow(null);
			}
		});
		cardExp = uiPrefab.GetChildControl<UIProgressBarEx>("Content_UpGrade/Container_Select/UIPrg_Exp");
		spendTemplate = uiPrefab.GetChildControl<Transform>("Content_UpGrade/Template/Prefab_Item").gameObject;
		spendTemplate.SetActive(false);
		spendGrid = uiPrefab.GetChildControl<UIGrid>("Content_UpGrade/Container_Select/Container_UseCard/SelectCard/UIGrid");
		spendGrid.animateSmoothly = false;
		buttonSpend = uiPrefab.GetChildControl<Transform>("Content_UpGrade/Container_Select/Container_UseCard/SelectCard").gameObject.AddMissingComponent<UIEventTrigger>();
		EventDelegate.Set(buttonSpend.onClick, CancelUseGem);
		btnQuickPutin = uiPrefab.GetChildControl<UIButton>("Content_UpGrade/Container_Select/Container_UseCard/Btn_QuickPutIn");
		EventDelegate.Set(btnQuickPutin.onClick, QuickPutIn);
		confirmUpgrade = uiPrefab.GetChildControl<UIButton>("Content_UpGrade/Container_Select/Container_UseCard/Btn_Upgrade");
		EventDelegate.Set(confirmUpgrade.onClick, ConfirmUpgrade);
		lblSpendCount = uiPrefab.GetChildControl<UILabelEx>("Content_UpGrade/Container_Select/Container_UseCard/Lbl_CardNumber");
		lblSpendCount.SetActive(true);
		lblSpendGold = uiPrefab.GetChildControl<UILabelEx>("Content_UpGrade/Container_Select/Lbl_SpendGold");
		gemAmount = uiPrefab.GetChildControl<UILabelEx>("Lbl_CardAmount");
		btnGemDetail = uiPrefab.GetChildControl<UIButtonEx>("Content_UpGrade/Container_Select/Container_UseCard/Btn_Detial");
		EventDelegate.Set(btnGemDetail.onClick, OnViewSelectGemDetail);
		tgeOnlySame = uiPrefab.GetChildControl<UIToggle>("Content_UpGrade/Container_Select/Tge_OnlySame");
		tgeOnlySame.value = false;
		EventDelegate.Set(tgeOnlySame.onChange, OnTgeOnlySameChanged);
		gemListViewer.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/Panel"));
		subUIPanels.Add(gemListViewer.uiPanel);
		// Defaults to 6 if the general config has no "GemQuickPutOnLevelLimit".
		quickPutLvlLimit = RefGeneral.GetIntValue("GemQuickPutOnLevelLimit", 6);
		gemLvlGroup = new GemExpGroup();
		gemLvlGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Content_UpGrade/Container_Select/BeforCardInfo").gameObject);
		nextGemLvlGroup = new GemExpGroup();
		nextGemLvlGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Content_UpGrade/Container_Select/AfterCardInfo").gameObject);
		moveLvlGroup = new GemExpGroup();
		moveLvlGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Content_UpGrade/Container_Select/MoveCardInfo").gameObject);
		// The moving label starts empty and only gets text during the success animation.
		moveLvlGroup.SetGroup(0);
		ResetState();
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		// Handlers for gem info (22,2) and upgrade result (22,6) are registered only while the
		// window is open; OnPreClose removes the same three.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(22, 2, S1602_GetGemInfo);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(22, 6, S1606_UpgradeGem);
		WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, RefreshMoneyChanged);
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		RefreshWindow(selectGem);
		gemAmount.text = Singleton<ItemMgr>.Instance.GemCountView();
		// Setting the toggle here may fire OnTgeOnlySameChanged, which writes the same value back
		// to PlayerPrefs.
		tgeOnlySame.value = PlayerPrefs.GetInt(Only_Use_Same, 0) == 1;
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(22, 2, S1602_GetGemInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(22, 6, S1606_UpgradeGem);
		WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, RefreshMoneyChanged);
		ResetState();
	}

	protected override void OnClose()
	{
		base.OnClose();
		selectGem = null;
		ClearAllSpend();
		// Stops the per-frame exp animation that SelectUpgradeGem adds while a target is selected.
		EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateUseGemExp);
	}

	/// <summary>
	/// Puts the list in pick mode: default sort, no filter, and clicks routed to OnSelectEvent. It
	/// then clicks _selectGem through the viewer; passing null returns the screen to its empty
	/// state.
	/// </summary>
	public void RefreshWindow(GemInfo _selectGem)
	{
		gemListViewer.Sort = GemInfo.Sort;
		gemListViewer.Predicate = null;
		gemListViewer.ItemClickEvent = OnSelectEvent;
		gemListViewer.ItemWrapEnterEvent = OnGemEnterEvent;
		gemListViewer.ItemWrapOutEvent = OnGemOutEvent;
		gemListViewer.RefreshListView(null, new List<GemInfo>(Singleton<ItemMgr>.Instance.gemInfoList.Values));
		gemListViewer.ClickItem(_selectGem);
	}

	private void OnSelectEvent(GemGroup _gemGroup, GemInfo _gem, int _index)
	{
		selectGem = _gem;
		SelectUpgradeGem();
	}

	private void OnGemEnterEvent(GemGroup _gemGroup, GemInfo _gem, int _index)
	{
		// Marks gems that are already at max level (NextID == -1) while they are visible.
		_gemGroup.SetCheckSprite((_gem.refData.NextID == -1) ? "MaxIcon" : string.Empty);
	}

	private void OnGemOutEvent(GemGroup _gemGroup, GemInfo _card, int _index)
	{
	}

	public void ResetState()
	{
		gemTarget.SetGroup(null);
		containerUpgrade.BeginTween(true, true);
		containerUpgrade.ResetTween(true);
	}

	/// <summary>
	/// Adds or removes one spend gem. Adding is refused once 10 gems are chosen, or once addExp
	/// plus the target's exp reaches max-level base exp (e.g. exp 100, addExp 400, max 500 blocks).
	/// Both refusals disable quick put-in.
	/// </summary>
	private void ToggleUseUpgrade(GemGroup _gemGroup, GemInfo _gem, int _index)
	{
		GemInfo gemInfo = _gem;
		if (spendGemList.ContainsKey(_gem.gemSid))
		{
			// The check sprite is only touched when the row is in the wrap grid's visible range,
			// first index inclusive and last index exclusive.
			if (_index >= gemListViewer.wrapGrid.FirstItemIndex && _index < gemListViewer.wrapGrid.LastItemIndex)
			{
				_gemGroup.SetCheckSprite(string.Empty);
			}
			UnityEngineExtends.Destroy(spendGemList[_gem.gemSid].parent);
			spendGemList.Remove(_gem.gemSid);
			// GetSpendExp is given the target, so the same gem is subtracted with the value it was
			// added with.
			addExp -= gemInfo.GetSpendExp(selectGem);
		}
		else
		{
			if (spendGemList.Count >= 10)
			{
				GameMessage.ShowSystemNotice(GameMessage.GetLang("MoreThanMax"), MessageWindowType.FlyUp);
				btnQuickPutin.isEnabled = false;
				return;
			}
			if (addExp + selectGem.exp >= selectGem.GetMaxLevelGemBaseExp())
			{
				GameMessage.ShowSystemNotice(GameMessage.GetLang("ExpReachMax"), MessageWindowType.FlyUp);
				btnQuickPutin.isEnabled = false;
				return;
			}
			if (_index >= gemListViewer.wrapGrid.FirstItemIndex && _index < gemListViewer.wrapGrid.LastItemIndex)
			{
				_gemGroup.SetCheckSprite("SelectIcon");
			}
			addExp += gemInfo.GetSpendExp(selectGem);
			GemGroup gemGroup = new GemGroup();
			gemGroup.InitGroup(NGUITools.AddChild(spendGrid.gameObject, spendTemplate));
			gemGroup.SetGroup(gemInfo);
			gemGroup.parent.SetActive(true);
			// New items get the next free depth under the grid's parent, so they draw above the
			// existing widgets.
			int depth = NGUITools.CalculateNextDepth(spendGrid.transform.parent.gameObject);
			gemGroup.SetDepth(depth);
			spendGemList.Add(_gem.gemSid, gemGroup);
		}
		RefreshSpendCountColor();
		confirmUpgrade.gameObject.SetActive(spendGemList.Count > 0);
		// The counter turns red exactly at the 10-gem cap.
		lblSpendCount.text = $"{spendGemList.Count}/{10}";
		lblSpendCount.color = ((spendGemList.Count != 10) ? Color.white : Color.red);
		spendGrid.Reposition();
		CheckQuickPutIn();
	}

	private void OnUseGemEnterEvent(GemGroup _gemGroup, GemInfo _gem, int _index)
	{
		// Rows that scroll back into view show the spend check again, because wrap rows are
		// reused.
		_gemGroup.SetCheckSprite(spendGemList.ContainsKey(_gem.gemSid) ? "SelectIcon" : string.Empty);
	}

	private void OnUseGemOutEvent(GemGroup _gemGroup, GemInfo _gem, int _index)
	{
	}

	/// <summary>
	/// Gold cost is addExp times GemExpGoldFactor, truncated: addExp 250 with factor 2 gives 500.
	/// The label turns red when the player's money is below that.
	/// </summary>
	private void RefreshSpendCountColor()
	{
		if (!(selectGem == null))
		{
			int num = (int)(addExp * PluginSingleton<GeneralDefine>.Instance.GemExpGoldFactor);
			lblSpendGold.text = num.ToString("F0");
			lblSpendGold.color = ((Singleton<PlayerInforMgr>.Instance.playerInfo.money < num) ? Color.red : Color.white);
		}
	}

	/// <summary>
	/// Runs each frame while a target is selected. The projected gem is a clone whose refData
	/// matches the animated exp. The bar shows exp beyond that level's base: exp 120 plus 80
	/// animated is 200; with base 150 and need 100 it shows 50/100.
	/// </summary>
	private void UpdateUseGemExp()
	{
		if (!(selectGem == null))
		{
			currentAddExp = NGUIMath.SpringLerp(currentAddExp, addExp, 3f, RealTime.deltaTime);
			int num = selectGem.exp + Mathf.RoundToInt(currentAddExp);
			nextGem = selectGem.Clone();
			nextGem.refData = nextGem.GetUpgradeGem(Mathf.RoundToInt(currentAddExp));
			int num2 = num - nextGem.refData.BeseExp;
			int upgradeNeedExp = nextGem.refData.GetUpgradeNeedExp();
			cardExp.value = (float)num2 / (float)upgradeNeedExp;
			cardExp.content.text = $"{num2}/{upgradeNeedExp}";
			// Once the total reaches max-level base exp, the bar shows full with the "Max" text
			// instead of the ratio.
			if (num >= selectGem.GetMaxLevelGemBaseExp())
			{
				cardExp.value = 1f;
				cardExp.content.text = GameMessage.GetLang("Max");
			}
			nextGemLvlGroup.SetGroup(nextGem.refData.Level);
			// The next-level label shows only when the projected level is above the current one
			// and the two texts differ.
			nextGemLvlGroup.parent.SetActive(nextGem.refData.Level > selectGem.refData.Level && nextGemLvlGroup.gemLevel.text != gemLvlGroup.gemLevel.text);
			lblSpendGold.SetActive(num > 0);
			confirmUpgrade.gameObject.SetActive(spendGemList.Count > 0);
		}
	}

	/// <summary>
	/// Destroys every chosen spend item and resets both exp values, the count and the gold text. It
	/// does not clear list check sprites; RefreshListView callers handle those.
	/// </summary>
	private void ClearAllSpend()
	{
		foreach (GemGroup value in spendGemList.Values)
		{
			UnityEngineExtends.Destroy(value.parent);
		}
		spendGemList.Clear();
		lblSpendCount.text = $"{0}/{10}";
		addExp = 0f;
		currentAddExp = 0f;
		lblSpendGold.text = "0";
		lblSpendCount.color = Color.white;
	}

	/// <summary>
	/// Enters spend mode for selectGem, or pick mode when it is null. A max-level gem shows a
	/// notice and leaves the current state unchanged.
	/// </summary>
	private void SelectUpgradeGem()
	{
		if (selectGem != null && selectGem.refData.NextID == -1)
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang("GemExpReachMax"), MessageWindowType.FlyUp);
			return;
		}
		ClearAllSpend();
		bool active = selectGem != null;
		lblSpendCount.SetActive(active);
		btnQuickPutin.gameObject.SetActive(active);
		btnGemDetail.gameObject.SetActive(active);
		if (selectGem == null)
		{
			containerUpgrade.BeginTween(false);
			gemTarget.SetGroup(null);
			confirmUpgrade.gameObject.SetActive(false);
			EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateUseGemExp);
		}
		else
		{
			EventDelegate.Add(WindowManager.Instance.onUpdate, UpdateUseGemExp);
			containerUpgrade.BeginTween(true);
			lblSpendCount.SetActive(true);
			gemTarget.SetGroup(selectGem);
			if (tgeOnlySame.value)
			{
				// The filter follows the toggle so the spend list matches the player's saved
				// choice.
				gemListViewer.Predicate = PredicateGem_OnlySame;
			}
			else
			{
				gemListViewer.Predicate = PredicateGem;
			}
			gemListViewer.Sort = GemInfo.CompareSpendMixGem;
			gemListViewer.ItemClickEvent = ToggleUseUpgrade;
			gemListViewer.ItemWrapEnterEvent = OnUseGemEnterEvent;
			gemListViewer.RefreshListView(null, new List<GemInfo>(Singleton<ItemMgr>.Instance.gemInfoList.Values));
		}
		RefreshSelectGemInfo();
	}

	/// <summary>
	/// Updates the current-level label from ItemMgr's stored copy of the gem. A gem that has
	/// reached max level returns the screen to pick mode.
	/// </summary>
	private void RefreshSelectGemInfo()
	{
		if (selectGem == null)
		{
			gemLvlGroup.SetGroup(0);
			nextGemLvlGroup.SetGroup(0);
			return;
		}
		if (selectGem.refData.NextID == -1)
		{
			RefreshWindow(null);
		}
		else
		{
			CheckQuickPutIn();
		}
		if (selectGem != null)
		{
			GemInfo gemInfo = Singleton<ItemMgr>.Instance.GetGemInfo(selectGem.gemSid);
			if (gemInfo != null)
			{
				gemLvlGroup.SetGroup(gemInfo.refData.Level);
			}
		}
	}

	/// <summary>
	/// Returns true for the target gem itself and for any equipped gem; the viewer uses this as its
	/// Predicate.
	/// </summary>
	private bool PredicateGem(GemInfo _gem)
	{
		if ((selectGem != null && selectGem.gemSid == _gem.gemSid) || _gem.IsEquiped())
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Also returns true for gems whose first element type is not among the target's types.
	/// </summary>
	private bool PredicateGem_OnlySame(GemInfo _gem)
	{
		bool num = selectGem != null && !selectGem.refData.Type.Contains(_gem.refData.Type[0]);
		if (!PredicateGem(_gem))
		{
			return num;
		}
		return true;
	}

	/// <summary>
	/// Removes a spend gem by clicking, through the viewer, the last key in the dictionary's
	/// enumeration order.
	/// </summary>
	private void CancelUseGem()
	{
		if (spendGemList.Count <= 0)
		{
			return;
		}
		List<long> list = new List<long>(spendGemList.Keys);
		GemInfo item = Singleton<ItemMgr>.Instance.GetGemInfo(list[list.Count - 1]);
		gemListViewer.ClickItem(item);
	}

	/// <summary>
	/// Requires selectGem to be non-null. Quick put-in is disabled when 10 gems are chosen, every
	/// listed gem is already chosen, or the current addExp already reaches the upgrade max.
	/// Otherwise it is enabled only if some unchosen listed gem passes CheckConsumeGem.
	/// </summary>
	private bool CheckQuickPutIn()
	{
		bool flag = true;
		if (spendGemList.Count >= 10)
		{
			flag = false;
		}
		else if (spendGemList.Count >= gemListViewer.gemInfoList.Count)
		{
			flag = false;
		}
		else if (selectGem.CheckUpgradeMax((int)addExp))
		{
			flag = false;
		}
		else
		{
			int i = 0;
			for (int count = gemListViewer.gemInfoList.Count; i != count; i++)
			{
				GemInfo gemInfo = gemListViewer.gemInfoList[i];
				if (!spendGemList.ContainsKey(gemInfo.gemSid))
				{
					if (CheckConsumeGem(gemInfo))
					{
						flag = true;
						break;
					}
					flag = false;
				}
			}
		}
		btnQuickPutin.isEnabled = flag;
		return flag;
	}

	/// <summary>
	/// Hands each unchosen gem that passes CheckConsumeGem to gemListViewer.ClickItem; in spend
	/// mode, ItemClickEvent is ToggleUseUpgrade. The loop stops once the button is disabled, which
	/// ToggleUseUpgrade does at the cap or at max exp.
	/// </summary>
	private void QuickPutIn()
	{
		int i = 0;
		for (int count = gemListViewer.gemInfoList.Count; i != count; i++)
		{
			if (!btnQuickPutin.isEnabled)
			{
				break;
			}
			GemInfo gemInfo = gemListViewer.gemInfoList[i];
			if (!spendGemList.ContainsKey(gemInfo.gemSid) && CheckConsumeGem(gemInfo))
			{
				gemListViewer.ClickItem(gemInfo);
			}
		}
		// If the button is still enabled after the loop, limits were not hit, so a tip tells the
		// player to add the rest by hand.
		if (btnQuickPutin.isEnabled)
		{
			BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, GameMessage.GetLang("ManualAddCard"));
		}
	}

	private void ConfirmUpgrade()
	{
		if (selectGem == null)
		{
			return;
		}
		// The cost is read back from the label that RefreshSpendCountColor wrote.
		int num = int.Parse(lblSpendGold.text);
		if (!ItemMgr.CheckItemCount(PrizeType.Gold, num))
		{
			return;
		}
		List<long> gemList = new List<long>(spendGemList.Keys);
		for (int i = 0; i < gemList.Count; i++)
		{
			GemInfo gemInfo = Singleton<ItemMgr>.Instance.GetGemInfo(gemList[i]);
			// Any gem above quickPutLvlLimit makes the player confirm before the request is sent;
			// only one prompt is shown.
			if (gemInfo.Level > quickPutLvlLimit)
			{
				BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("DevourSeniorGem"), delegate
				{
					Singleton<ItemMgr>.Instance.Send_C1606_UpgradeGem(gemList, selectGem.gemSid);
				}, UnityEngineExtends.DoNothing);
				return;
			}
		}
		Singleton<ItemMgr>.Instance.Send_C1606_UpgradeGem(gemList, selectGem.gemSid);
	}

	private void OnViewSelectGemDetail()
	{
		if (!(selectGem == null))
		{
			BaseWindowWrapper<UpgradeGemDetialWindow>.instance.OpenWindow(selectGem);
		}
	}

	/// <summary>
	/// Saves the toggle, then rebuilds the list with the matching filter. OnRefreshCallBack is
	/// added as one-shot so it puts back the spend checks after the rebuild.
	/// </summary>
	private void OnTgeOnlySameChanged()
	{
		PlayerPrefs.SetInt(Only_Use_Same, tgeOnlySame.value ? 1 : 0);
		if (tgeOnlySame.value)
		{
			gemListViewer.Predicate = PredicateGem_OnlySame;
		}
		else
		{
			gemListViewer.Predicate = PredicateGem;
		}
		gemListViewer.RefreshListView(null, new List<GemInfo>(Singleton<ItemMgr>.Instance.gemInfoList.Values));
		EventDelegate.Add(gemListViewer.RefreshCallback, OnRefreshCallBack, true);
		if (selectGem == null)
		{
			return;
		}
		// Turning the filter on also drops chosen gems whose first type is not among the target's
		// types, and takes their exp back out.
		if (tgeOnlySame.value)
		{
			List<long> list = new List<long>(spendGemList.Keys);
			for (int i = 0; i < list.Count; i++)
			{
				GemInfo gemInfo = Singleton<ItemMgr>.Instance.GetGemInfo(list[i]);
				ElementType item = gemInfo.refData.Type[0];
				GemGroup itemGroup = gemListViewer.GetItemGroup(gemInfo);
				if (!selectGem.refData.Type.Contains(item))
				{
					addExp -= gemInfo.GetSpendExp(selectGem);
					UnityEngineExtends.Destroy(spendGemList[gemInfo.gemSid].parent);
					spendGemList.Remove(gemInfo.gemSid);
					if (itemGroup != null)
					{
						itemGroup.SetCheckSprite(string.Empty);
					}
				}
			}
		}
		RefreshSpendCountColor();
		confirmUpgrade.gameObject.SetActive(spendGemList.Count > 0);
		lblSpendCount.text = $"{spendGemList.Count}/{10}";
		lblSpendCount.color = ((spendGemList.Count != 10) ? Color.white : Color.red);
		spendGrid.Reposition();
		CheckQuickPutIn();
	}

	private void OnRefreshCallBack()
	{
		List<long> list = new List<long>(spendGemList.Keys);
		for (int i = 0; i < list.Count; i++)
		{
			GemInfo gemInfo = Singleton<ItemMgr>.Instance.GetGemInfo(list[i]);
			GemGroup itemGroup = gemListViewer.GetItemGroup(gemInfo);
			if (itemGroup != null)
			{
				itemGroup.SetCheckSprite("SelectIcon");
			}
		}
	}

	/// <summary>
	/// A gem qualifies when its level is at most the target's level and at most quickPutLvlLimit:
	/// with target level 5 and limit 6, level 4 passes and level 6 fails.
	/// </summary>
	private bool CheckConsumeGem(GemInfo _gem)
	{
		return selectGem.Level >= _gem.Level && _gem.Level <= quickPutLvlLimit;
	}

	/// <summary>
	/// First step of the success chain: GemLevelUpSuccess, then FlyEffect, then PlayerEffect and
	/// OnFlyEffectFinished, then ShowSuccessTips. Exp values reset here so the bar stops projecting
	/// the old spend.
	/// </summary>
	private void GemLevelUpSuccess()
	{
		addExp = 0f;
		currentAddExp = 0f;
		UIEffectControl.Instance.ShadeNGUI();
		foreach (GemGroup value in spendGemList.Values)
		{
			value.FadeOut(1f, 0.5f);
		}
		UINormalEffect uINormalEffect = UINormalEffect.BeginEffect(this, "UI_Card_LevelUp_S", buttonSpend.gameObject, 0f, 0.9f);
		EventDelegate.Add(uINormalEffect.OnFinished, FlyEffect);
	}

	private void FlyEffect()
	{
		// Both callbacks run when the path effect ends: one starts the final effect and the other
		// clears the spend state.
		UIPathEffect component = UIPathEffect.BeginEffect(this, "UI_Card_LevelUp_M", buttonSpend.gameObject, iTween.Hash("path", iTweenPath.GetPath("GemLevelUpPath"), "time", 1f));
		EventDelegate.Add(component.OnFinished, PlayerEffect);
		EventDelegate.Add(component.OnFinished, OnFlyEffectFinished);
	}

	public void PlayerEffect()
	{
		UIEffectControl.Instance.ShadeNGUI();
		UINormalEffect component = UINormalEffect.BeginEffect(this, "UI_Card_LevelUp_F", gemTarget.parent, 0f, 1f);
		EventDelegate.Add(component.OnFinished, ShowSuccessTips);
	}

	public void ShowSuccessTips()
	{
		// Removes the shade added by the earlier effects.
		UIEffectControl.Instance.ShadeNGUI(false);
		// When the moving label is active, the new level slides from moveFrom to moveTo. The
		// one-shot callback then clears it and refreshes the level display.
		if (moveLvlGroup.parent.activeSelf)
		{
			ResetMoveGemInfoPos();
			confirmUpgrade.gameObject.SetActive(false);
			gemLvlGroup.SetGroup(0);
			nextGemLvlGroup.parent.SetActive(false);
			GemInfo gemInfo = Singleton<ItemMgr>.Instance.GetGemInfo(selectGem.gemSid);
			moveLvlGroup.SetGroup(gemInfo.refData.Level);
			EventDelegate.Add(TweenPosition.Begin(moveLvlGroup.parent, 0.3f, moveTo).onFinished, delegate
			{
				moveLvlGroup.SetGroup(0);
				RefreshSelectGemInfo();
			}, true);
		}
		else
		{
			RefreshSelectGemInfo();
		}
		WinMsg.SendMsg(WinMsgType.FocusButton, uiPrefab);
		lblSpendCount.text = $"{spendGemList.Count}/{10}";
		lblSpendCount.color = ((spendGemList.Count != 10) ? Color.white : Color.red);
		lblSpendGold.text = "0";
	}

	private void ResetMoveGemInfoPos()
	{
		moveLvlGroup.parent.transform.localPosition = moveFrom;
		moveLvlGroup.SetGroup(0);
	}

	private void RefreshMoneyChanged(object[] _objs)
	{
		RefreshSpendCountColor();
	}

	private void S1602_GetGemInfo(NetworkPacket _msg)
	{
		gemAmount.text = Singleton<ItemMgr>.Instance.GemCountView();
		RefreshWindow(selectGem);
	}

	/// <summary>
	/// A failed result shows the error enum's name; success starts the effect chain.
	/// </summary>
	private void S1606_UpgradeGem(NetworkPacket _msg)
	{
		c2g.S_UpgradeGem.data packetData = _msg.GetPacketData<c2g.S_UpgradeGem.data>();
		core.ProtoEnum.GeneralErrorResult result = packetData.result;
		if (result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowSystemNotice(packetData.result.ToString(), MessageWindowType.SystemPrompt);
		}
		else
		{
			GemLevelUpSuccess();
		}
	}

	private void OnPlayerCurrencyChange(NetworkPacket _packet)
	{
		RefreshSpendCountColor();
	}

	/// <summary>
	/// Destroys the faded spend items at once and reloads the list. selectGem is replaced with
	/// ItemMgr's updated copy so its new level and exp are used.
	/// </summary>
	private void OnFlyEffectFinished()
	{
		foreach (GemGroup value in spendGemList.Values)
		{
			UnityEngineExtends.DestroyImmediate(value.parent);
		}
		spendGemList.Clear();
		if (tgeOnlySame.value)
		{
			gemListViewer.Predicate = PredicateGem_OnlySame;
		}
		else
		{
			gemListViewer.Predicate = PredicateGem;
		}
		gemListViewer.RefreshListView(null, new List<GemInfo>(Singleton<ItemMgr>.Instance.gemInfoList.Values));
		selectGem = Singleton<ItemMgr>.Instance.GetGemInfo(selectGem.gemSid);
		if (selectGem != null)
		{
			gemTarget.SetGroup(selectGem);
		}
	}
}
