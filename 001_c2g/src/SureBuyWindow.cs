/// <summary>
/// Asks to buy the last group-buy package the player may buy: its name and price, bought for
/// its price on confirm as the buy window buys several.
/// </summary>
public class SureBuyWindow : BaseWindowWrapper<SureBuyWindow>
{
	private StoreGoods goods;
	private UILabel lblItemName;
	private UILabel lblPrice;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		lblItemName = uiPrefab.GetChildControl<UILabel>("Lbl_ItemName");
		lblPrice = uiPrefab.GetChildControl<UILabel>("Lbl_Price");
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Buy").onClick, OnBuy);
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
	}

	public void OpenWnd(StoreGoods _goods)
	{
		goods = _goods;
		Open();
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		lblItemName.text = GameMessage.GetLang(goods.GetGroupBuyRewardPackageName());
		lblPrice.text = goods.GetGroupBuyRewardPrice().ToString();
	}

	private void OnBuy()
	{
		if (ItemMgr.CheckItemCount(goods.moneyType, goods.GetGroupBuyRewardPrice(), 0, true, 0))
		{
			PluginSingleton<ActivityMgr>.Instance.limitGroupBuyRewardList = goods.GetGroupBuyRewardItemList();
			PluginSingleton<ActivityMgr>.Instance.Send_C0ca1_GroupBuyingPurchase(goods.gId, 1);
			DoClose();
		}
	}
}
