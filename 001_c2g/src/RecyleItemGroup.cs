using UnityEngine;

/// <summary>
/// 回收对象
/// </summary>
public class RecyleItemGroup : RecyleItemBase
{
	/// <summary>
	/// mergeTag
	/// </summary>
	public GameObject mergeTag;

	/// <summary>
	/// Inits the group.
	/// </summary>
	/// <param name="_parent">P parent.</param>
	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);
		mergeTag = _parent.GetChildControl<Transform>("Spt_Sign_Merge").gameObject;
	}

	/// <summary>
	/// Sets the group value.
	/// </summary>
	/// <param name="_recyleItemData">Recyle item data.</param>
	public override void SetGroupValue(RecyleItemData _recyleItemData)
	{
		base.SetGroupValue(_recyleItemData);
		// Starts with nothing selected, so a fragment cell shows only the owned count.
		SetCount(ItemMgr.GetItemCount(_recyleItemData.item.ItemType, _recyleItemData.item.ItemID), 0);
		mergeTag.SetActive(_recyleItemData.item.IsCanMerge ());
	}

	/// <summary>
	/// Sets the count.
	/// </summary>
	/// <param name="total">全部道具</param>
	/// <param name="_selected">选中的道具</param>
	public void SetCount(int total, int _selected)
	{
		// Only fragments show a count; for any other item the label is hidden and its text left as
		// it was.
		var _isTrue = recyleItem.item.IsChip ();
		lblItemNum.SetActive(_isTrue);

		// A selection larger than the total leaves the previous text in place rather than showing
		// an impossible count.
		if (!_isTrue || _selected > total)
		{//不是碎片不修改数量
			return;
		}
		if (_selected == 0)
		{
			// With nothing selected only the owned total shows, e.g. 12 in white.
			lblItemNum.text = string.Format("{0}{1}[-]", PluginSingleton<GeneralDefine>.Instance.WhiteColor, total);
		}
		else
		{
			// With a selection it reads selected/total, e.g. 3 in yellow then 12 in white as
			// "3/12".
			lblItemNum.text = string.Format("{0}{1}[-]/{2}{3}[-]",
					PluginSingleton<GeneralDefine>.Instance.YellowColor,
					_selected,
					PluginSingleton<GeneralDefine>.Instance.WhiteColor,
					total);
		}
	}

	/// <summary>
	/// Clear this instance.
	/// </summary>
	public override void Clear()
	{
		base.Clear();
		mergeTag.SetActive(false);
		lblItemNum.text = string.Empty;
		lblItemNum.SetActive(false);

	}

}
