using System.Collections.Generic;

/// <summary>
/// The crystal goods for sale and whether the player has made the first crystal purchase.
/// </summary>
public class ShopBuyCrystalMgr : Singleton<ShopBuyCrystalMgr>
{
	public List<core.CrystalGoodsInfo.data> goodsList = new List<core.CrystalGoodsInfo.data>();

	public bool isFirstBuyCrystal;

	public void Init()
	{
	}

	public void Clear()
	{
		goodsList.Clear();
		isFirstBuyCrystal = false;
	}
}
