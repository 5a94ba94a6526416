/*
 * Shows a store purchase dialog for one StoreGoods, either an ordinary item or a group-buy reward
 * package, lets the player pick a quantity and sends the purchase request. OpenWnd stores the
 * goods and opens the window, and OnOpen then calls RefreshWnd, which fills the labels, sets
 * curTotalNum as the maximum and places the quantity through SldSelectOne. The slider and the
 * minus and plus buttons all feed SldSelectOne, which clamps the quantity, stores it in curNum,
 * writes the total price and recolours it through RefreshPriceColor. Currency-sync packets
 * registered in OnPreOpen also trigger that recolouring. OnBuyGoods uses curNum and the same null
 * check on GetGroupBuyRewardItemList to choose which request to send.
 */
using System.Collections.Generic;
using CrystalNetClient;
using UnityEngine;

/// <summary>
/// 购买窗体
/// </summary>
public class BuyWindow : BaseWindowWrapper<BuyWindow>
{
	//右边关闭按钮
	private UIButton btnClose;
	//确定购买按钮
	private UIButton btnBuy;
	//物品展示组
	private BagItemGroup itemGroup;
	//价格标签
	private UILabelEx lblPrice;
	//价格货币图标
	private UISprite sptMoneyType;
	//物品名字标签
	private UILabelEx lblItemName;
	//拥有个数的标签
	private UILabelEx lblAlreadyHas;
	//描述标签
	private UILabelEx lblDesc;
	//总价标签
	private UILabelEx lblTotalPrice;
	//总价货币图标
	private UISprite sptMoneyType_Total;
	//数量进度条
	private UISliderEx sldNum;
	//数量减按钮
	private UIButton btnReduce;
	//数量加按钮
	private UIButton btnAdd;
	//当前选择数量标签
	private UILabelEx lblCurNum;
	//最少标签
	private UILabelEx lblMinNum;
	//最多标签
	private UILabelEx lblMaxNum;

	//物品列表
	WrapItemListViewer itemList = new WrapItemListViewer();
	//列表Prefab
	private GameObject rewardListPrefab;
	//购买的物品
	private StoreGoods goods;
	//当前当前最大数量
	private int curTotalNum;
	//当前选择数量
	private int curNum;
	/// <summary>
	/// 初始化UI界面控件相关的逻辑
	/// </summary>
	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		EventDelegate.Set(btnClose.onClick, Close);

		btnBuy = uiPrefab.GetChildControl<UIButton>("Btn_Sell");
		EventDelegate.Set(btnBuy.onClick, OnBuyGoods);

		// The item group is the large icon display, and RefreshWnd later uses its itemSprite,
		// itemQuality and itemNumber parts directly.
		itemGroup = new BagItemGroup();
		itemGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Prefab_Item").gameObject);

		lblPrice = uiPrefab.GetChildControl<UILabelEx>("Lbl_Price");
		sptMoneyType = uiPrefab.GetChildControl<UISprite>("Lbl_Price/Spt_Icon");
		lblItemName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Name");
		lblAlreadyHas = uiPrefab.GetChildControl<UILabelEx>("Lbl_Num");
		lblDesc = uiPrefab.GetChildControl<UILabelEx>("Lbl_ItemExplain");
		lblTotalPrice = uiPrefab.GetChildControl<UILabelEx>("Lbl_GoldGet");
		sptMoneyType_Total = uiPrefab.GetChildControl<UISprite>("Lbl_GoldGet/Spt_Icon");

		sldNum = uiPrefab.GetChildControl<UISliderEx>("Slider_Num");
		lblMinNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Lbl_Min");
		lblMaxNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Lbl_Max");
		lblCurNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Thumb/Lbl_Num");
		btnReduce = uiPrefab.GetChildControl<UIButton>("Slider_Num/Btn_Less");
		btnAdd = uiPrefab.GetChildControl<UIButton>("Slider_Num/Btn_More");

		rewardListPrefab = uiPrefab.GetChildControl<Transform>("Container_ChestDesc").gameObject;
		itemList.Init(uiPrefab.GetChildControl<UIPanel>("Container_ChestDesc/Panel"));
		subUIPanels.Add(itemList.itemPanel);
	}
	/// <summary>
	/// 窗体开启前的处理
	/// </summary>
	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		// These four registrations route currency-sync packets (message 2, sub ids 3, 13, 10 and
		// 11, per the inline notes) to OnCurrencyChange, so the colour of the total price follows
		// the player's balance while the window is open.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3, OnCurrencyChange, false);//同步金币
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 13, OnCurrencyChange, false);//同步水晶
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 10, OnCurrencyChange, false);//游戏豆
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 11, OnCurrencyChange, false);//铲子

		// The phone back key closes the window through DoClose, and OnPreClose removes this
		// handler again so it only acts while the window is open.
		EventDelegate.Add(Launch.OnClickReturn, DoClose);//手机返回键
	}
	/// <summary>
	/// 窗体关闭前的处理
	/// </summary>
	protected override void OnPreClose()
	{
		base.OnPreClose();
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3, OnCurrencyChange, false);//同步金币
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 13, OnCurrencyChange, false);//同步水晶
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 10, OnCurrencyChange, false);//游戏豆
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 11, OnCurrencyChange, false);//铲子
		EventDelegate.Remove(Launch.OnClickReturn, DoClose);//手机返回键
	}
	/// <summary>
	/// 窗体打开时执行
	/// </summary>
	protected override void OnOpen()
	{
		base.OnOpen();
		// RefreshWnd runs on every open, so a window reopened through OpenWnd shows the newly
		// passed goods.
		RefreshWnd();
	}
	/// <summary>
	/// 窗体关闭时执行
	/// </summary>
	protected override void OnClose()
	{
		base.OnClose();
	}
	/// <summary>
	/// 打开购买窗体
	/// </summary>
	/// <param name="_goods">Goods.</param>
	public void OpenWnd(StoreGoods _goods)
	{
		// The goods must be set before Open because OnOpen reads them through RefreshWnd; with
		// null goods RefreshWnd returns early and leaves the previous content on screen.
		goods = _goods;
		Open();
	}
	/// <summary>
	/// 刷新界面
	/// </summary>
	private void RefreshWnd()
	{
		if (goods == null)
			return;

		//普通物品
		if (goods.GetGroupBuyRewardItemList() == null)
		{
			// A null reward list marks an ordinary store item: the group-buy list panel is hidden
			// and the item's own name, owned count, description and unit price are shown.
			itemList.itemPanel.gameObject.SetActive(false);

			lblItemName.text = goods.item.itemName;

			//数量
			int count = ItemMgr.GetItemCount(goods.item.ItemType, goods.item.ItemID);
			//负数变色
			string countStr = count <= 0 ? string.Format("[FF0000]{0}[-]", count) : count.ToString();
			// The owned count is wrapped in an NGUI red colour tag when it is zero or negative,
			// for example 0 becomes [FF0000]0[-], before it is substituted into the HadOwnNumbers
			// text.
			lblAlreadyHas.text = string.Format(GameMessage.GetLang("HadOwnNumbers"), countStr);
			//描述文本
			lblDesc.text = goods.GetDesc();
			//设置价格文本
			lblPrice.text = goods.CurrentPrice.ToString();

			itemGroup.SetGroupValue(goods.item, false);
			// For an ordinary item the largest quantity that can be chosen is the count carried by
			// the goods' item.
			curTotalNum = goods.item.count;
		}
		//团购礼包奖品
		else {
			// In the group-buy branch the owned-count and description texts are cleared, the icon
			// comes from the package icon id with a fixed QualityPurple frame, the name is looked
			// up as a language key, and the maximum comes from GetGroupBuyRewardMax.
			lblAlreadyHas.text = string.Empty;
			itemList.itemPanel.gameObject.SetActive(true);
			lblDesc.text = string.Empty;
			RefIcon.SetSprite(itemGroup.itemSprite, goods.GetGroupBuyRewardIconID());
			RefIcon.SetSprite(itemGroup.itemQuality, "QualityPurple");
			lblItemName.text = GameMessage.GetLang(goods.GetGroupBuyRewardPackageName());
			//设置价格文本
			lblPrice.text = goods.GetGroupBuyRewardPrice().ToString();
			curTotalNum = goods.GetGroupBuyRewardMax();
			rewardListPrefab.SetActive(true);
			itemList.RefreshListView(goods.GetGroupBuyRewardItemList());

			//设置物品tip
			for (int i = 0; i < itemList.wrapCardList.Count; i++)
				itemList.wrapCardList[i].UseItemTips(UIWidget.Pivot.Top);
		}

		// The stack-count badge is hidden in both branches, and the quantity then starts at the
		// maximum, curTotalNum.
		itemGroup.itemNumber.gameObject.SetActive(false);
		//设置滑动条
		SldSelectOne(curTotalNum);
		//设置货币图标
		RefIcon.SetSprite(sptMoneyType, PluginSingleton<GeneralDefine>.Instance.GetCurrencyIcon(goods.moneyType));

		RefIcon.SetSprite(sptMoneyType_Total, PluginSingleton<GeneralDefine>.Instance.GetCurrencyIcon(goods.moneyType));

		// EventDelegate.Set replaces any earlier handler, so binding again on every refresh does
		// not stack duplicate callbacks.
		EventDelegate.Set(sldNum.onChange, OnSldChange);
		EventDelegate.Set(btnReduce.onClick, OnReduce);
		EventDelegate.Set(btnAdd.onClick, OnAdd);
	}
	/// <summary>
	/// 进度条
	/// </summary>
	/// <param name="value">Value.</param>
	private void SldSelectOne(int value = 1)
	{
		// A maximum of zero shows 0 on all labels and disables the slider and both buttons; curNum
		// and the total price label keep their previous values in this case.
		if (curTotalNum == 0)
		{
			sldNum.value = 0;
			lblMinNum.text = "0";
			lblCurNum.text = "0";
			lblMaxNum.text = "0";
			sldNum.enabled = false;
			btnAdd.enabled = false;
			btnReduce.enabled = false;
		}
		else {
			// lastValues is the divisor for the slider position; with a maximum of 1 it is zero,
			// so the slider is then placed at its end instead.
			int lastValues = curTotalNum - 1;
			// The requested value is clamped to the range 1 to curTotalNum, so with a maximum of
			// 10 a request of 12 becomes 10 and a request of 0 becomes 1.
			value = Mathf.Min(value, curTotalNum);
			value = Mathf.Max(1, value);

			// The slider position maps 1..max onto 0..1: with a maximum of 5 and a value of 3 it
			// is (3-1)/4 = 0.5.
			sldNum.value = lastValues > 0 ? ((float)(value - 1) / (float)(lastValues)) : 1f;
			curNum = value;
			lblCurNum.text = value.ToString();
			lblMinNum.text = "1";
			lblMaxNum.text = curTotalNum.ToString();

			sldNum.enabled = true;
			// Each button is enabled only when one more step in its direction stays in range, so
			// at value 1 the minus button is off and at the maximum the plus button is off.
			btnAdd.enabled = value < curTotalNum;
			btnReduce.enabled = value > 1;

			// The total is the unit price times the quantity, for example 120 * 3 = 360, taken
			// from the item price or the group-buy price to match RefreshWnd's branch.
			if (goods.GetGroupBuyRewardItemList() == null)
			{
				lblTotalPrice.text = (goods.CurrentPrice * value).ToString();
			}
			else
			{
				lblTotalPrice.text = (goods.GetGroupBuyRewardPrice() * value).ToString();
			}

			// RefreshPriceColor reads the total back from the label text that was just written.
			RefreshPriceColor();
		}
	}
	/// <summary>
	/// 清空界面
	/// </summary>
	private void Clear()
	{
		lblPrice.text = string.Empty;
		RefIcon.SetSprite(sptMoneyType, string.Empty);
		lblItemName.text = string.Empty;
		lblAlreadyHas.text = string.Empty;
		lblDesc.text = string.Empty;
		lblTotalPrice.text = string.Empty;
		RefIcon.SetSprite(sptMoneyType_Total, string.Empty);
		SldSelectOne(0);
		rewardListPrefab.SetActive(false);
	}
	/// <summary>
	/// 刷新价格颜色
	/// </summary>
	public void RefreshPriceColor()
	{
		// An empty total label means there is no price to check, so the colour is left unchanged.
		if (string.IsNullOrEmpty(lblTotalPrice.text))
			return;

		int curValue = 0;
		try
		{
			// The total is parsed back from the label text; if parsing fails, the error is logged
			// and the colour stays as it was.
			curValue = int.Parse(lblTotalPrice.text);
		}
		catch (System.Exception ex)
		{
			Debug.LogError(ex.ToString());
			return;
		}

		// Red means the player holds too little of the goods' currency for the total, yellow marks
		// a discounted item the player can afford, and white is used otherwise.
		bool isEnough = ItemMgr.CheckItemCount(goods.moneyType, curValue, 0, false, 0);
		if (!isEnough)
			lblTotalPrice.color = Color.red;
		else if (goods.HasDiscount)
			lblTotalPrice.color = Color.yellow;
		else
			lblTotalPrice.color = Color.white;
	}
	/// <summary>
	/// 购买物品
	/// </summary>
	private void OnBuyGoods()
	{
		if (goods.GetGroupBuyRewardItemList() == null)
		{
			// For equipment the purchase stops when CheckEquipLimit(true) returns true.
			if (goods.item.ItemType == PrizeType.Equip && Singleton<ItemMgr>.Instance.CheckEquipLimit(true))
				return;
			var totalPrice = goods.CurrentPrice * curNum;
			if (ItemMgr.CheckItemCount(goods.moneyType, totalPrice, 0, true, 0))
			{
				// 购买的不是团购礼包
				if (PluginSingleton<VersionMgr>.Instance.jpTwoConfirmation)
				{
					// With jpTwoConfirmation on, a crystal purchase first opens a
					// SystemPromptWindow showing the total and sends the request only from its
					// confirm callback; other currencies, or the flag off, send at once.
					if (goods.moneyType == PrizeType.Crystal)
					{
						BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("DiamondToPurchase", totalPrice), () =>
						{
							Singleton<ShopMarketMgr>.Instance.Send_BuySecretStoreGoods(goods.storeType, goods.goodsIdx, curNum, goods.uniqueId);
						}, () => { }, false);
					}
					else
					{
						Singleton<ShopMarketMgr>.Instance.Send_BuySecretStoreGoods(goods.storeType, goods.goodsIdx, curNum, goods.uniqueId);
					}
				}
				else
				{
					Singleton<ShopMarketMgr>.Instance.Send_BuySecretStoreGoods(goods.storeType, goods.goodsIdx, curNum, goods.uniqueId);
				}
				// The window closes straight away in every sub-case, even while the crystal prompt
				// still waits, and the confirm callback reads goods and curNum from the fields
				// when it runs.
				DoClose();
			}
		}
		else {
			//拿到总价
			var totalPrice = goods.GetGroupBuyRewardPrice() * curNum;
			if (ItemMgr.CheckItemCount(goods.moneyType, totalPrice, 0, true, 0))
			{
				// The package's reward list is stored on ActivityMgr before the equip-limit check,
				// so it is set even when that check stops the purchase.
				PluginSingleton<ActivityMgr>.Instance.limitGroupBuyRewardList = goods.GetGroupBuyRewardItemList();
				if (Singleton<ItemMgr>.Instance.CheckEquipLimit(true))
				{
					return;
				}
				// The group-buy request carries the goods' gId and the chosen quantity.
				PluginSingleton<ActivityMgr>.Instance.Send_C0ca1_GroupBuyingPurchase(goods.gId, curNum);
				DoClose();
			}
		}
	}
	/// <summary>
	/// 滑动条修改
	/// </summary>
	private void OnSldChange()
	{
		// Slider position back to quantity: with a maximum of 5 and a value of 0.6 this gives
		// (int)(0.6*4)+1 = 3, and a maximum of 0 gives 0. SldSelectOne then snaps the slider back
		// to the exact position for 3.
		int num = (int)(sldNum.value * (curTotalNum - 1)) + 1;
		num = Mathf.Max(1, num);
		num = curTotalNum != 0 ? num : 0;
		lblCurNum.text = num.ToString();
		SldSelectOne(num);
	}
	/// <summary>
	/// 数量递减
	/// </summary>
	private void OnReduce()
	{
		// The minus button reads the current quantity from the label text and relies on
		// SldSelectOne's clamping to keep it at 1 or more.
		int num = int.Parse(lblCurNum.text);
		num--;
		SldSelectOne(num);
	}
	/// <summary>
	/// 数量递增
	/// </summary>
	private void OnAdd()
	{
		// The plus button likewise relies on SldSelectOne to cap the new value at curTotalNum.
		int num = int.Parse(lblCurNum.text);
		num++;
		SldSelectOne(num);
	}
	/// <summary>
	/// 货币变化时刷新价格颜色
	/// </summary>
	private void OnCurrencyChange(NetworkPacket _packet)
	{
		RefreshPriceColor();
	}
}
