/*
 * Fills the taming panel for the guardian selected in GuardianMgr. The panel shows the current and
 * next tame level, up to seven team attributes with their lock state, the shield addition, and the
 * costs of the next step. OnInitUI binds the labels and the two cost slots once and must run
 * before OnSetValue. OnSetValue reads the guardian's tame table rows for its current and next
 * level, then calls OnSetCurAttr and then OnSetNextAttr. It also stores goldCost, which OnUpgrade
 * checks against the player's gold before sending the tame request for the guardian's sid.
 */
using c2g;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GuardianDomesticationProxy : SubWindow 
{
	#region 界面元素

	private UILabelEx lblCurLv;
	private UILabelEx lblNextLv;
	private UILabelEx lblAdditionName;
	private UILabelEx lblAdditionValue;
	private UILabelEx lblAdditionNextValue;
	private UILabelEx lblPrompt;
	private GameObject objCostDes;

	/// <summary>
	/// Seven entries, one per "Battle/1" to "Battle/7" child. OnSetCurAttr and OnSetNextAttr index
	/// them by the guardian's TeamValueType count, so that count must not exceed seven.
	/// </summary>
	private UILabelEx[] lblAttrName = new UILabelEx[7];
	private UILabelEx[] lblAttr = new UILabelEx[7];
	private UILabelEx[] lblBounsValue = new UILabelEx[7];
	private GameObject[] objAttrLock = new GameObject[7];
	private UILabelEx[] lblAttrUnlockLv = new UILabelEx[7];

	private UIButton btnUpgrade;

	#endregion

	#region 自定义变量

	private bool isEnough = true;
	private List<BagItemGroup> itemCost = new List<BagItemGroup>();
	/// <summary>
	/// Tame level cap. At this level the next-level labels and the upgrade button are hidden, and
	/// no next-level table row is looked up.
	/// </summary>
	private int MaxTameLevel = 20;
	private int tameLevel = 0;
	private GuardianInfo guardianInfo;

	/// <summary>
	/// Gold amount of the current step, set by OnSetValue and read again by OnUpgrade.
	/// </summary>
	private int goldCost = 0;

	#endregion

    public override void OnInitUI(GameObject _parent, BaseWindow _window)
    {
		base.OnInitUI(_parent, _window);

		lblCurLv = _parent.GetChildControl<UILabelEx>("Lbl_Lv/Lbl_Start");
		lblNextLv = _parent.GetChildControl<UILabelEx>("Lbl_Lv/Lbl_End");
		lblPrompt = _parent.GetChildControl<UILabelEx>("Lbl_Prompt");
		objCostDes = _parent.GetChildControl<Transform>("Bg/Lbl_1").gameObject;

		for (int i = 1; i < 8; i++)
		{
			lblAttrName[i - 1] = _parent.GetChildControl<UILabelEx>("Battle/" + i);
			lblAttr[i - 1] = _parent.GetChildControl<UILabelEx>("Battle/" + i + "/Lbl_Current");
			lblBounsValue[i - 1] = _parent.GetChildControl<UILabelEx>("Battle/" + i + "/Lbl_Next");
			objAttrLock[i - 1] = _parent.GetChildControl<Transform>("Battle/" + i + "/Spt_Lock").gameObject;
			lblAttrUnlockLv[i - 1] = _parent.GetChildControl<UILabelEx>("Battle/" + i + "/Spt_Lock/Lbl_NewName");
		}

		lblAdditionName = _parent.GetChildControl<UILabelEx>("Battle/Addition");
		lblAdditionValue = _parent.GetChildControl<UILabelEx>("Battle/Addition/Lbl_Current");
		lblAdditionNextValue = _parent.GetChildControl<UILabelEx>("Battle/Addition/Lbl_Next");

		// Two cost slots, Spt_Item1 and Spt_Item2. OnSetValue indexes them by the table's cost
		// list, so a tame row may list at most two costs.
		for (int i = 1; i < 3; i++)
		{
			BagItemGroup group = new BagItemGroup();
			group.InitGroup(_parent.GetChildControl<Transform>("Spt_Item" + i).gameObject);
			itemCost.Add(group);
		}

		btnUpgrade = _parent.GetChildControl<UIButton>("Btn_Up");
		EventDelegate.Set(btnUpgrade.onClick, OnUpgrade);
    }

	public void OnSetValue()
	{
		isEnough = true;
		guardianInfo = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo;
		tameLevel = guardianInfo.data.tameLevel;
		RefGuardiantame thisTable = RefGuardiantame.OnGetGuardiantameByLv(guardianInfo.guardian.Rating, tameLevel);

		// The table row for the current tame level holds the growth level needed before taming
		// further. Below it, the prompt replaces the cost description and the button is disabled.
		bool isGrowLevelEnough = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.growLevel >= thisTable.NeedGrowLevel;
		objCostDes.SetActive(isGrowLevelEnough && tameLevel < MaxTameLevel);
		lblPrompt.gameObject.SetActive(!isGrowLevelEnough);
		lblPrompt.text = GameMessage.GetLang("guardianTameNeedGrowLV", thisTable.NeedGrowLevel);

		for (int i = 0; i < thisTable.costItemList.Count; i++)
		{
			RefUniformItem costItem = RefUniformItem.GetRef(thisTable.costItemList[i]);
			RewardStruct cost = new RewardStruct(costItem, thisTable.costItemCount[i]);

			long haveCount = ItemMgr.GetItemCount(costItem.ItemType, costItem.ItemID);
			// A gold shortfall does not clear isEnough. Gold is colored by its own CheckCurrency
			// call below and checked again when the button is clicked.
			if (thisTable.costItemCount[i] > haveCount)
			{
				if (cost.ItemType != PrizeType.Gold)
				{
					isEnough = false;
				}
			}
			itemCost[i].SetData(cost, false);
			itemCost[i].itemNumber.color = isEnough ? Color.white : Color.red;
			itemCost[i].UseItemTips(UIWidget.Pivot.Top);

			itemCost[i].parent.gameObject.SetActive(isGrowLevelEnough);

			if (cost.ItemType == PrizeType.Gold)
			{
				goldCost = thisTable.costItemCount[i];
				itemCost[i].itemNumber.color = Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, goldCost, false) ? Color.white : Color.red;
			}
		}

		// This pass sets the final slot visibility: all slots are hidden when the row lists no
		// costs, otherwise they follow the growth level check.
		for (int i = 0; i < itemCost.Count; i++)
		{
			itemCost[i].parent.gameObject.SetActive(thisTable.costItemList.Count == 0 ? false : isGrowLevelEnough);
		}

		for (int i = thisTable.costItemList.Count; i < itemCost.Count; i++)
		{
			itemCost[i].parent.SetActive(false);
		}

		OnSetCurAttr();

		if (tameLevel < MaxTameLevel)
		{
			RefGuardiantame nextTable = RefGuardiantame.OnGetGuardiantameByLv(guardianInfo.guardian.Rating, tameLevel + 1);
			OnSetNextAttr();
			lblNextLv.text = (tameLevel + 1).ToString();
			// Shield addition is stored in ten-thousandths: 1500 becomes 0.15 and formats as
			// "15.00%".
			lblAdditionNextValue.text = (nextTable.ShieldAddition / 10000f).ToString("P2");
		}

		lblNextLv.gameObject.SetActive(tameLevel < MaxTameLevel);
		lblAdditionNextValue.gameObject.SetActive(tameLevel < MaxTameLevel);

		lblAdditionName.text = GeneralDefine.GetPropName(BuffType.ShieldAddition);
		lblAdditionValue.text = (thisTable.ShieldAddition / 10000f).ToString("P2");

		// Enabled only when the growth level requirement holds and every non-gold cost is covered.
		if (isGrowLevelEnough)
		{
			btnUpgrade.isEnabled = isEnough;
		}
		else
		{
			btnUpgrade.isEnabled = false;
		}
		btnUpgrade.gameObject.SetActive(tameLevel < MaxTameLevel);
	}

	private void OnUpgrade()
	{
		// goldCost comes from the last OnSetValue call, so the panel must have been filled before
		// the button is used.
		if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, goldCost, true))
		{
			PluginSingleton<GuardianMgr>.Instance.Send_C11a6_GuardianTame(PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.sid);
		}
	}

	private void OnSetCurAttr()
	{
		lblCurLv.text = tameLevel.ToString();
		for (int i = 0; i < (guardianInfo.guardian.TeamValueType.Count); i++)
		{
			lblAttrName[i].text = GeneralDefine.GetPropName(guardianInfo.guardian.TeamValueType[i]);
			// The attribute grows linearly with tame level: base 200 and growth 50 at level 3 give
			// 350, shown as "3.50%".
			int value = guardianInfo.guardian.TeamBaseValue[i] + guardianInfo.guardian.TeamGrowthValue[i] * tameLevel;
			lblAttr[i].text = (value / 10000f).ToString("P2");

			// Attributes whose unlock grade is above the current tame level show the lock overlay
			// with their unlock level instead of a value.
			bool unLock = tameLevel >= guardianInfo.guardian.TeamBuffUnlockGrade[i];

			objAttrLock[i].SetActive(!unLock);
			lblBounsValue[i].gameObject.SetActive(unLock && tameLevel < MaxTameLevel);
			lblAttr[i].gameObject.SetActive(unLock);
			lblAttrUnlockLv[i].text = GameMessage.GetLang("guardianGradeUnLockLv", guardianInfo.guardian.TeamBuffUnlockGrade[i]);
		}
	}

	private void OnSetNextAttr()
	{
		for (int i = 0; i < (guardianInfo.guardian.TeamValueType.Count); i++)
		{
			int value = guardianInfo.guardian.TeamBaseValue[i] + guardianInfo.guardian.TeamGrowthValue[i] * (tameLevel + 1);
			// Value one tame level ahead, wrapped in an NGUI color tag that [-] closes.
			lblBounsValue[i].text = "[00FF7F]" + (value / 10000f).ToString("P2") + "[-]";
		}
	}
}
