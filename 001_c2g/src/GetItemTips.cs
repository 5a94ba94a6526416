/*
 * Shows a purchase-success tip: OpenWnd stores the bought goods and count and opens the window,
 * OnOpen fills the text, icon, count and quality frame through RefreshWnd, and OnClose clears the
 * stored goods.
 */
using UnityEngine;

/// <summary>
/// 获得物品提示
/// </summary>
public class GetItemTips : BaseWindowWrapper<GetItemTips>
{
	//关闭按钮
	private UIButton btnClose;
	//提示文本
	private UILabelEx content;
	//物品图标
	private UISprite icon;
	//物品背景
	private UISprite sptIconBg;
	//物品品质背景
	private UISprite sptQuality;
	//购买个数标签
	private UILabelEx lblBuyCount;

	//购买物品
	private StoreGoods goods;
	//购买物品数量
	private int buyCount;
	/// <summary>
	/// 初始化UI界面控件相关的逻辑
	/// </summary>
	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		content = uiPrefab.GetChildControl<UILabelEx>("Lbl_Content");
		icon = uiPrefab.GetChildControl<UISprite>("Spt_BoxIcon");

		sptIconBg = uiPrefab.GetChildControl<UISprite>("Spt_BoxIcon/Spt_Bg");
		sptQuality = uiPrefab.GetChildControl<UISprite>("Spt_BoxIcon/Spt_Quilty");
		lblBuyCount = uiPrefab.GetChildControl<UILabelEx>("Lbl_Num");

		EventDelegate.Set(btnClose.onClick, Close);

		// The icon background is resized once, at init, to the icon's width and height.
		if (sptIconBg != null)
		{
			sptIconBg.width = icon.width;
			sptIconBg.height = icon.height;
		}
	}
	/// <summary>
	/// 窗体打开时执行
	/// </summary>
	protected override void OnOpen()
	{
		base.OnOpen();
		RefreshWnd();
	}
	/// <summary>
	/// 窗体关闭时执行
	/// </summary>
	protected override void OnClose()
	{
		base.OnClose();
		// With goods cleared, an Open that does not go through OpenWnd makes RefreshWnd return
		// without filling anything.
		goods = null;
	}
	/// <summary>
	/// 开启Tips
	/// </summary>
	/// <param name="_goods">Goods.</param>
	public void OpenWnd(StoreGoods _goods, int _count)
	{
		// Null goods are ignored and the window is not opened.
		if (_goods == null)
			return;

		goods = _goods;
		buyCount = _count;

		Open();
	}
	/// <summary>
	/// 刷新界面
	/// </summary>
	private void RefreshWnd()
	{
		if (goods == null)
			return;

		content.text = string.Format(GameMessage.GetLang("BuyGoodSuccess"), goods.item.itemName);
		RefIcon.SetSprite(icon, goods.GetIconID());
		// The count is shown with an X prefix, so a count of 5 displays as X5.
		lblBuyCount.text = string.Format("X{0}", buyCount);

		// Chip items give both the icon and its background sprite type value 6 and use the chip
		// quality frame; other items use Sliced sprites and the normal quality frame.
		bool isChip = RefUniformItem.IsChip(goods.item.ItemType, goods.item.ItemID);
		if (icon != null)
			icon.type = isChip ? (UIBasicSprite.Type)6 : UIBasicSprite.Type.Sliced;
		if (sptIconBg != null)
			sptIconBg.type = isChip ? (UIBasicSprite.Type)6 : UIBasicSprite.Type.Sliced;
		RefIcon.SetSprite(sptQuality, isChip ? PluginSingleton<GeneralDefine>.Instance.GetChipQualityIcon(goods.item.quality) : PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(goods.item.quality));
	}
}
