using System;
using UnityEngine;

/// <summary>
/// The first crystal purchase offer. It goes to the recharge window; from the main window it is
/// offered at most once a day.
/// </summary>
public class FirstBuyWindow : BaseWindowWrapper<FirstBuyWindow>
{
	private const string TIPS_DAY_KEY = "FirstBuyTipsDay";

	public EnterPoint enterPoint;

	private UIButton btnBuy;

	private UIButton btnClose;

	/// <summary>
	/// True when the offer was already shown from the main window today.
	/// </summary>
	public static bool isTipsFirstBuyToday()
	{
		return LocalSave.GetString(TIPS_DAY_KEY) == DateTime.Now.ToString("yyyyMMdd");
	}

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		btnBuy = uiPrefab.GetChildControl<UIButton>("Btn_Buy");
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		EventDelegate.Set(btnBuy.onClick, OnClickBuy);
		EventDelegate.Set(btnClose.onClick, OnReturn);
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		if (enterPoint == EnterPoint.FromMainWnd)
		{
			LocalSave.SetString(TIPS_DAY_KEY, DateTime.Now.ToString("yyyyMMdd"));
		}
	}

	private void OnClickBuy()
	{
		OnReturn();
		DefaultOpen.OpenRechargeWindow();
	}
}
