/*
 * Shows one reward item with the ItemGroup display, plus a suit sign when the reward's equipment
 * has a nonzero SuitID. InitGroup must run first to find the sign, then SetData fills the item and
 * checks the suit.
 */
using UnityEngine;

/// <summary>
/// 回收助手的右边套装
/// </summary>
public class RecyleRewardGroup : ItemGroup
{

	private UISprite sptSuitTag;

	/// <summary>
	/// Inits the group.
	/// </summary>
	/// <param name="_parent">P parent.</param>
	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);
		sptSuitTag = _parent.GetChildControl<UISprite>("Spt_Suit");
	}

	/// <summary>
	/// Sets the data.
	/// </summary>
	/// <param name="_info">奖励</param>
	public void SetData(RewardStruct _info)
	{
		SetGroupValue(_info, false);
		UseItemTips (UIWidget.Pivot.Right);

		if (sptSuitTag != null)
		{
			RefEquipInfo info = null;
			if (_info.ItemType == PrizeType.Equip)
			{
				info = RefEquipInfo.GetRefEquip(_info.ItemID);
			}
			else if (_info.ItemType == PrizeType.Equipchip)
			{
				// A chip is resolved through its record's EquipID to the equipment it makes.
				var _refItem = RefEquipChip.GetRef (_info.ItemID);
				info = RefEquipInfo.GetRefEquip(_refItem.EquipID);
			}
			// Other prize types leave info null, so the sign stays hidden.
			sptSuitTag.gameObject.SetActive(info != null && info.SuitID != 0);
		}
	}

	/// <summary>
	/// 设置数量
	/// </summary>
	/// <param name="_count">数量</param>
	public override void SetCount(string _count, bool _isShowX = false)
	{
		if (itemNumber != null)
		{
			if (_isShowX)
			{
				// Counts above 9999 are capped, so "12000" shows as X + "9999*" and "500" as X +
				// "500".
				itemNumber.text = PluginSingleton<GeneralDefine>.Instance.X +
					(int.Parse(_count) <= 9999 ? _count.ToString() : "9999*");
			}
			else
			{
				itemNumber.text = int.Parse(_count) <= 9999 ? _count : "9999*";
			}
		}
	}
}
