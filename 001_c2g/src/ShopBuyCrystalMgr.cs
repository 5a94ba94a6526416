using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The crystal goods for sale and whether the player has made the first crystal purchase; a
/// purchase asks the server for an order, has the platform's billing pay it, and on payment tells
/// the server, which gives the crystal (and any VIP level it reaches).
/// </summary>
public class ShopBuyCrystalMgr : Singleton<ShopBuyCrystalMgr>
{
	public List<core.CrystalGoodsInfo.data> goodsList = new List<core.CrystalGoodsInfo.data>();

	public bool isFirstBuyCrystal;

	// The order the platform is paying, and what became of the last purchase (a language key).
	public string orderId;

	public string payState = string.Empty;

	// 9/0x30 goods list, 9/0x31 order, 9/0x32 paid-order notice and 9/0x33 first recharge are
	// guessed numbers.
	public void Init()
	{
		ProtolHandler handler = PluginSingleton<ProtolHandler>.Instance;
		handler.RegisterHandler(1, 3, OnRoleList, true);
		handler.RegisterHandler(9, 0x30, OnCrystalGoodsList, true);
		handler.RegisterHandler(9, 0x31, OnRequestBuyCrystal, true);
		handler.RegisterHandler(9, 0x32, OnNotifyBuyCrystalResult, true);
		handler.RegisterHandler(9, 0x33, OnRequestFirstRecharge, true);
	}

	public void Clear()
	{
		ProtolHandler handler = PluginSingleton<ProtolHandler>.Instance;
		handler.UnregisterHandler(1, 3, OnRoleList);
		handler.UnregisterHandler(9, 0x30, OnCrystalGoodsList);
		handler.UnregisterHandler(9, 0x31, OnRequestBuyCrystal);
		handler.UnregisterHandler(9, 0x32, OnNotifyBuyCrystalResult);
		handler.UnregisterHandler(9, 0x33, OnRequestFirstRecharge);
		goodsList.Clear();
		isFirstBuyCrystal = false;
		orderId = null;
		payState = string.Empty;
	}

	private void OnRoleList(NetworkPacket _msg)
	{
		if (_msg.GetPacketData<c2g.S_RoleList.data>().success)
		{
			Launch.session.Send(LoginMgr.MakePacket(9, 0x33, new c2g.C_RequestFirstRecharge.data()));
		}
	}

	private void OnRequestFirstRecharge(NetworkPacket _msg)
	{
		isFirstBuyCrystal = _msg.GetPacketData<c2g.S_RequestFirstRecharge.data>().firstRecharge != 0;
	}

	public void Send_CrystalGoodsList()
	{
		Launch.session.Send(LoginMgr.MakePacket(9, 0x30, new c2g.C_CrystalGoodsList.data()));
	}

	private void OnCrystalGoodsList(NetworkPacket _msg)
	{
		goodsList.Clear();
		goodsList.AddRange(_msg.GetPacketData<c2g.S_CrystalGoodsList.data>().list);
		RefreshWindow();
	}

	public void Send_RequestBuyCrystal(int _goodsId)
	{
		c2g.C_RequestBuyCrystal.data data = new c2g.C_RequestBuyCrystal.data();
		data.goodsId = _goodsId;
		data.appId = Singleton<ThirdPlatformMgr>.Instance.GetCurThirdPlatformChargeName();
		Launch.session.Send(LoginMgr.MakePacket(9, 0x31, data));
	}

	/// <summary>
	/// The server's order for the goods: the platform pays it (its product id where the goods
	/// has one).
	/// </summary>
	private void OnRequestBuyCrystal(NetworkPacket _msg)
	{
		c2g.S_RequestBuyCrystal.data data = _msg.GetPacketData<c2g.S_RequestBuyCrystal.data>();
		if (data.res != (int)core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			SetPayState("RechargeFailed");
			return;
		}
		orderId = data.orderId;
		RefYahooGoodsDic product = RefYahooGoodsDic.GetRef(data.goodsId);
		Singleton<ThirdPlatformMgr>.Instance.setPlatformPayOrderID(orderId);
		Singleton<ThirdPlatformMgr>.Instance.processPlatformPay(product != null ? product.YahooGoodsID : data.goodsId.ToString());
	}

	/// <summary>
	/// The platform's answer to a purchase: when paid, the server is told of the order.
	/// </summary>
	public void OnPlatformPay(bool _paid)
	{
		if (!_paid)
		{
			SetPayState("RechargeUnpaid");
			return;
		}
		c2g.C_NotifyBuyCrystal.data data = new c2g.C_NotifyBuyCrystal.data();
		data.orderID = orderId;
		Launch.session.Send(LoginMgr.MakePacket(9, 0x32, data));
	}

	private void OnNotifyBuyCrystalResult(NetworkPacket _msg)
	{
		c2g.S_NotifyBuyCrystalResult.data data = _msg.GetPacketData<c2g.S_NotifyBuyCrystalResult.data>();
		if (data.res != (int)core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			SetPayState("RechargeFailed");
			return;
		}
		isFirstBuyCrystal = true;
		Singleton<PlayerInforMgr>.Instance.playerInfo.vipLevel = RefVIP.GetDataByKey(data.vipLvl);
		SetPayState("RechargeSuccess");
		if (data.vipLvl > data.oldVipLvl)
		{
			BaseWindowWrapper<VIPUpWindow>.Open();
		}
	}

	private void SetPayState(string _key)
	{
		payState = _key;
		RefreshWindow();
	}

	private void RefreshWindow()
	{
		if (BaseWindowWrapper<ShopBuyCrystalWindow>.instance.hasOpen)
		{
			BaseWindowWrapper<ShopBuyCrystalWindow>.instance.Refresh();
		}
	}
}
