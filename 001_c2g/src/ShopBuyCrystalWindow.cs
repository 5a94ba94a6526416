using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The recharge screen (the crystal shop): the crystal goods the server offers, each with its
/// price and a buy button, and what became of the last purchase.
/// </summary>
public class ShopBuyCrystalWindow : BaseWindowWrapper<ShopBuyCrystalWindow>
{
	UIGrid grid;
	GameObject template;
	UILabelEx lblState;
	List<GameObject> rows = new List<GameObject>();

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		grid = uiPrefab.GetChildControl<UIGrid>("UISv_Goods/Panel/Grid");
		template = uiPrefab.GetChildControl<Transform>("UISv_Goods/Panel/Item").gameObject;
		template.SetActive(false);
		lblState = uiPrefab.GetChildControl<UILabelEx>("Lbl_State");
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Out").onClick, OnReturn);
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.Shop);
		EventDelegate.Add(Launch.OnClickReturn, OnReturn);
		Singleton<ShopBuyCrystalMgr>.Instance.payState = string.Empty;
		Refresh();
		Singleton<ShopBuyCrystalMgr>.Instance.Send_CrystalGoodsList();
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
	}

	/// <summary>
	/// A row a goods (named by its id), the rows left over hidden, and the purchase's state.
	/// </summary>
	public void Refresh()
	{
		List<core.CrystalGoodsInfo.data> goods = Singleton<ShopBuyCrystalMgr>.Instance.goodsList;
		for (int i = 0; i < goods.Count; i++)
		{
			if (i >= rows.Count)
			{
				rows.Add(NGUITools.AddChild(grid.gameObject, template));
			}
			core.CrystalGoodsInfo.data info = goods[i];
			GameObject row = rows[i];
			row.name = info.id.ToString();
			row.SetActive(true);
			row.GetChildControl<UILabelEx>("Lbl_Title").text = info.title;
			row.GetChildControl<UILabelEx>("Lbl_Price").text = info.price.ToString();
			EventDelegate.Set(row.GetChildControl<UIButton>("Btn_Buy").onClick, () => { Singleton<ShopBuyCrystalMgr>.Instance.Send_RequestBuyCrystal(info.id); });
		}
		for (int i = goods.Count; i < rows.Count; i++)
		{
			rows[i].SetActive(false);
		}
		grid.Reposition();
		string state = Singleton<ShopBuyCrystalMgr>.Instance.payState;
		lblState.text = state == string.Empty ? string.Empty : GameMessage.GetLang(state);
	}
}
