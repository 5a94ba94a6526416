/*
 * Fills the growth panel for the guardian selected in GuardianMgr. It shows the current and next
 * growth level, five base values and five growth bonuses side by side, and the two costs of the
 * next step: a drug item and the guardian's own chips. OnInitUI binds the controls once.
 * OnSetValue reads the growth table rows for the current and next level and decides what is
 * visible from the level requirement and the level cap. The drug check gates the button, while the
 * chip check set there is read by OnUpgrade, which either sends the growth request or opens
 * CardManualAccessWindow.
 */
using c2g;
using System.Collections.Generic;
using UnityEngine;

public class GuardianGrowUpProxy : SubWindow 
{
	#region 界面元素

	private UILabelEx lblCurLv;
	private UILabelEx lblNextLv;
	private UIButton btnUpgrade;
	private GameObject objCostDes;
	private UILabelEx lblPrompt;

	private UILabelEx[] lblBounsName = new UILabelEx[10];
	/// <summary>
	/// 基础值加成
	/// </summary>
	private UILabelEx[] lblBaseAttr = new UILabelEx[5];
	private UILabelEx[] lblNextBaseAttr = new UILabelEx[5];
	/// <summary>
	/// 成长值加成
	/// </summary>
	private UILabelEx[] lblGrowAttr = new UILabelEx[5];
	private UILabelEx[] lblNextGrowAttr = new UILabelEx[5];

	#endregion

	#region 自定义变量

	private List<BagItemGroup> itemCost = new List<BagItemGroup>();
	/// <summary>
	/// Growth level cap. At or above it, next-level labels, cost slots and the upgrade button are
	/// hidden.
	/// </summary>
	private int MaxGrowUpLevel = 6;
	/// <summary>
	/// 当前宠物信息
	/// </summary>
	GuardianInfo giInfo;

	/// <summary>
	/// 药剂够不够
	/// </summary>
	private bool isDrugEnough = false;
	/// <summary>
	/// 碎片够不够
	/// </summary>
	private bool isChipEnough = false;

	/// <summary>
	/// Kept for OnUpgrade, which passes it to CardManualAccessWindow.
	/// </summary>
	private RefGuardian guadian;

	#endregion

	public override void OnInitUI(GameObject _parent, BaseWindow _window)
    {
		base.OnInitUI(_parent, _window);

		lblCurLv = _parent.GetChildControl<UILabelEx>("Bg/Spt_NewName/Lbl_Star/Lbl_Start");
		lblNextLv = _parent.GetChildControl<UILabelEx>("Bg/Spt_NewName/Lbl_Star/Lbl_End");

		// Rows "Value/1" to "Value/5" hold base values and "Value/6" to "Value/10" hold growth
		// values. Each row has a current (Lbl_Start) and a next (Lbl_End) label.
		for (int i = 1; i <= 5; i++)
		{
			lblBaseAttr[i-1] = _parent.GetChildControl<UILabelEx>("Value/" + i + "/Lbl_Start");
			lblNextBaseAttr[i-1] = _parent.GetChildControl<UILabelEx>("Value/" + i + "/Lbl_End");
			lblGrowAttr[i - 1] = _parent.GetChildControl<UILabelEx>("Value/" + (i + 5) + "/Lbl_Start");
			lblNextGrowAttr[i-1] = _parent.GetChildControl<UILabelEx>("Value/" + (i + 5) + "/Lbl_End");
		}

		for (int i = 1; i < 3; i++)
		{
			BagItemGroup group = new BagItemGroup();
			group.InitGroup(_parent.GetChildControl<Transform>("Spt_Item" + i).gameObject);
			// Slots stay hidden until OnSetValue decides whether costs are shown.
			group.parent.SetActive(false);
			itemCost.Add(group);
		}

		btnUpgrade = _parent.GetChildControl<UIButton>("Btn_Up");
		EventDelegate.Set(btnUpgrade.onClick, OnUpgrade);

		objCostDes = _parent.GetChildControl<Transform>("Bg/Lbl_NewName").gameObject;
		lblPrompt = _parent.GetChildControl<UILabelEx>("Lbl_Prompt");
	}

	public void OnSetValue()
	{
		giInfo = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo;
		int level = giInfo.data.growLevel;
		bool isMaxLevel = level >= MaxGrowUpLevel;

		lblCurLv.text = giInfo.data.growLevel.ToString();
		lblNextLv.gameObject.SetActive(!isMaxLevel);

		RefGuardiangrowup aTable = RefGuardiangrowup.getGuardiangrowupBylevel(giInfo.data.growLevel, giInfo.guardian.Rating);
		// The table row for the current growth level gives the guardian level required. When that
		// requirement is unmet, the prompt names the level, and the cost slots and description
		// stay hidden.
		bool isLevelEnough = giInfo.data.level >= aTable.NeedLevel;
		objCostDes.SetActive(isLevelEnough && !isMaxLevel);
		lblPrompt.gameObject.SetActive(!isLevelEnough);
		if (!isLevelEnough)
		{
			lblPrompt.text = GameMessage.GetLang("guardianNeedLevel", RefGuardianLevel.GetGuardianLevel(aTable.NeedLevel).GetName());
		}

		if (!isMaxLevel)
		{
			lblNextLv.text = (giInfo.data.growLevel + 1).ToString();

			//药剂信息
			RefUniformItem costItem = RefUniformItem.GetRef(aTable.costItemList[0]);
			// Reports a missing cost item in the table to the Unity log.
			if (costItem == null)
			{
				Debug.LogError("宠物成长消耗物品配置错误");
			}
			RewardStruct cost = new RewardStruct(costItem, aTable.costItemCount[0]);

			int haveCount = Singleton<ItemMgr>.Instance.GetItemCount(costItem.ItemID);
			isDrugEnough = aTable.costItemCount[0] <= haveCount;
			itemCost[0].SetData(cost, false);
			itemCost[0].itemNumber.color = isDrugEnough ? Color.white : Color.red;
			itemCost[0].UseItemTips(UIWidget.Pivot.Top);
			itemCost[0].parent.SetActive(isLevelEnough);

			//碎片信息
			RefUniformItem costChip = RefUniformItem.GetRef(PrizeType.GuardianChip, giInfo.guardian.ID);
			RewardStruct chip = new RewardStruct(costChip, aTable.cardChipCount);

			GuardianChip chipRecord = PluginSingleton<GuardianMgr>.Instance.GetGuardianChip(costChip.ItemID);
			// A guardian with no chip record counts as owning zero chips.
			haveCount = chipRecord == null ? 0 : chipRecord.count;

			isChipEnough = aTable.cardChipCount <= haveCount;
			itemCost[1].SetData(chip, false);
			itemCost[1].itemNumber.color = isChipEnough ? Color.white : Color.red;
			itemCost[1].UseItemTips(UIWidget.Pivot.Top);
			itemCost[1].parent.SetActive(isLevelEnough);
		} 

		// Final visibility: at max level both slots hide, otherwise they follow the level check.
		for (int i = 0; i < itemCost.Count; i++)
		{
			itemCost[i].parent.SetActive(isMaxLevel ? false : isLevelEnough);
		}

		guadian = giInfo.guardian;
		// Current values come precomputed on GuardianInfo. Next values are recomputed from the
		// next row's growth rate and the guardian's level.
		Dictionary<BuffType, int> baseValueDic = giInfo.growUpAttrValueDic;
		Dictionary<BuffType, int> ratioValueDic = giInfo.growUpAttrProportionDic;
		RefGuardiangrowup nextGrowTable = RefGuardiangrowup.getGuardiangrowupBylevel(giInfo.data.growLevel+1, giInfo.guardian.Rating);

		Dictionary<BuffType, int> baseValueDicNext = new Dictionary<BuffType, int>();
		Dictionary<BuffType, int> ratioValueDicNext = new Dictionary<BuffType, int>();

		if (!isMaxLevel)
		{
			baseValueDicNext = guadian.GetCurGrowUpAttrDic(nextGrowTable.GrowthRate, giInfo.guardianLevel.Level);
			ratioValueDicNext = guadian.GetCurGrowUpAttrProportionDic(nextGrowTable.GrowthRate, giInfo.guardianLevel.Level);
			lblNextBaseAttr[0].text = baseValueDicNext[BuffType.MaxHp].ToString();
			lblNextBaseAttr[1].text = baseValueDicNext[BuffType.Attack].ToString();
			lblNextBaseAttr[2].text = baseValueDicNext[BuffType.Defend].ToString();
			lblNextBaseAttr[3].text = (ratioValueDicNext[BuffType.DamagePer] / 10000f).ToString("P2");
			lblNextBaseAttr[4].text = (ratioValueDicNext[BuffType.DefensePer] / 10000f).ToString("P2");
			// The growth bonus is scaled by a rate in ten-thousandths: bonus 300 at rate 12000
			// gives 300*12000/10000 = 360.
			lblNextGrowAttr[0].text = (guadian.GrowBounsDic[BuffType.MaxHp] * nextGrowTable.GrowthRate / 10000f).ToString();
			lblNextGrowAttr[1].text = (guadian.GrowBounsDic[BuffType.Attack] * nextGrowTable.GrowthRate / 10000f).ToString();
			lblNextGrowAttr[2].text = (guadian.GrowBounsDic[BuffType.Defend] * nextGrowTable.GrowthRate / 10000f).ToString();
			// Proportions carry a second ten-thousandths scale: 500*12000 = 6,000,000, divided
			// twice by 10000, gives 0.06, shown as "6.00%".
			lblNextGrowAttr[3].text = ((guadian.GrowBounsProportionDic[BuffType.DamagePer] * nextGrowTable.GrowthRate) / 10000f / 10000f).ToString("P2");
			lblNextGrowAttr[4].text = ((guadian.GrowBounsProportionDic[BuffType.DefensePer] * nextGrowTable.GrowthRate) / 10000f / 10000f).ToString("P2");
		}
		// Next-level labels hide together at max level, leaving only current values.
		for (int i = 0; i < lblNextBaseAttr.Length; i++)
		{
			lblNextBaseAttr[i].gameObject.SetActive(!isMaxLevel);
		}
		for (int i = 0; i < lblNextGrowAttr.Length; i++)
		{
			lblNextGrowAttr[i].gameObject.SetActive(!isMaxLevel);
		}

		lblBaseAttr[0].text = baseValueDic[BuffType.MaxHp].ToString();
		lblBaseAttr[1].text = baseValueDic[BuffType.Attack].ToString();
		lblBaseAttr[2].text = baseValueDic[BuffType.Defend].ToString();
		lblBaseAttr[3].text = (ratioValueDic[BuffType.DamagePer] / 10000f).ToString("P2");
		lblBaseAttr[4].text = (ratioValueDic[BuffType.DefensePer] / 10000f).ToString("P2");

		lblGrowAttr[0].text = (guadian.GrowBounsDic[BuffType.MaxHp] * aTable.GrowthRate / 10000f).ToString();
		lblGrowAttr[1].text = (guadian.GrowBounsDic[BuffType.Attack] * aTable.GrowthRate / 10000f).ToString();
		lblGrowAttr[2].text = (guadian.GrowBounsDic[BuffType.Defend] * aTable.GrowthRate / 10000f).ToString();
		lblGrowAttr[3].text = ((guadian.GrowBounsProportionDic[BuffType.DamagePer] * aTable.GrowthRate) / 10000f / 10000f).ToString("P2");
		lblGrowAttr[4].text = ((guadian.GrowBounsProportionDic[BuffType.DefensePer] * aTable.GrowthRate) / 10000f / 10000f).ToString("P2");

		// A chip shortage does not disable the button; OnUpgrade handles it instead.
		btnUpgrade.isEnabled = isLevelEnough && isDrugEnough;
		btnUpgrade.gameObject.SetActive(!isMaxLevel);
	}

	private void OnUpgrade()
	{
		// When chips are short, no request is sent; CardManualAccessWindow opens for this guardian
		// instead.
		if (!isChipEnough)
		{
			BaseWindowWrapper<CardManualAccessWindow>.instance.OpenTheWindow(guadian);
			return;
		}

		PluginSingleton<GuardianMgr>.Instance.Send_C11a5_GuardianGrowUp(giInfo.data.sid);
	}
}
