/*
 * Shows one buff as a cell with an icon, a quality frame and a localized description, and shows a
 * tooltip for that buff while the cell is held. InitGroup wires the press handlers and finds the
 * child widgets. SetGroupValue then fills those widgets and stores the buff that OpenItemTip
 * reads.
 */
using UnityEngine;


public class EventGroup : UIGroup
{
	public UISprite eventIcon;                                              //道具icon
	public UILabelEx eventDesc;
	public UISprite eventQuality; //道具品质

	private RefRichRiskBuff buff;

	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);

		// 为UIGroup里面的parent添加UIEventTrigger
		groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(parent);

		// 注册对于PRESS,DRAGSTART,RELEASE事件的委托响应
		EventDelegate.Set(groupButton.onPress, OpenItemTip);
		// Starting a drag or releasing the press hides the tooltip, so it stays up only while the
		// press is held without dragging.
		EventDelegate.Set(groupButton.onDragStart, Singleton<ItemToolTips>.Instance.HideToolTips);
		EventDelegate.Set(groupButton.onRelease, Singleton<ItemToolTips>.Instance.HideToolTips);

		// Widgets are found by child path, so these names must match the prefab's hierarchy.
		eventIcon = parent.GetChildControl<UISprite>("Spt_Item");
		eventDesc = parent.GetChildControl<UILabelEx>("Lbl_Content");
		eventQuality = parent.GetChildControl<UISprite>("Spt_Quality");
	}

	/// <summary>
	/// 设置事件道具格子的数据
	/// </summary>
	/// <param name="_buff"></param>
	public void SetGroupValue(RefRichRiskBuff _buff)
	{
		// A null buff gives sid 0 and hides the whole cell, and the widget updates below are
		// skipped.
		this.sid = (_buff == null) ? 0 : _buff.BuffId;
		buff = _buff;
		this.parent.SetActive(_buff != null);
		if (_buff == null)
		{
			return;
		}
		//表现界面
		RefIcon.SetSprite(this.eventIcon, _buff.IconId);
		RefIcon.SetSprite(this.eventQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(_buff.Quality));
		this.eventDesc.text = GameMessage.GetLang(_buff.BuffDesc);
	}

	/// <summary>
	/// 点击道具弹出道具tip
	/// </summary>
	protected virtual void OpenItemTip()
	{
		// Reads the buff stored by SetGroupValue, anchors the tooltip at the cell's bottom-right
		// and passes an empty string between the name and the description.
		Singleton<ItemToolTips>.Instance.ShowItemTips(parent,
													  UIWidget.Pivot.BottomRight,
													  buff.IconId,
													  GameMessage.GetLang(buff.BuffName),
													  string.Empty,
													  GameMessage.GetLang(buff.BuffDesc)
													  );
		Singleton<ItemToolTips>.Instance.SetQuality(buff.Quality);
	}
}
