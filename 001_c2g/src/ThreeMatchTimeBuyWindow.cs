/*
 * Lets the player buy extra puzzle link attempts with crystals. On opening, SetInfo reads how many
 * attempts were already bought and the VIP purchase limit, preselects up to five and places the
 * slider. The less and more buttons only move the slider value, relying on its change event to
 * recompute curNum and the cost. Buying checks crystals against allCost and sends curNum before
 * closing.
 */
using UnityEngine;

public class ThreeMatchTimeBuyWindow : BaseWindowWrapper<ThreeMatchTimeBuyWindow>
{
	private UIButton btnClose;
	private UIButton btnBuy;
	private UILabelEx lblMinNum;
	private UILabelEx lblMaxNum;
	private UILabelEx lblCurNum;
	private UISliderEx sldNum;
	private UIButton btnReduce;
	private UIButton btnAdd;
	private UILabel lblRemainTimes;
	private UILabel lblRemainBuyTimes;
	private UILabel lblCost;
	#region
	private ThreeMatchPanlInfo panelInfo;

	/// <summary>
	/// Purchases still allowed: the VIP limit minus attempts already bought.
	/// </summary>
	private int totalNum;
	/// <summary>
	/// Count currently selected; SetCost prices exactly this many purchases.
	/// </summary>
	private int curNum;
	private int allCost;
	#endregion

	protected override void OnInitUIControlLogic ()
	{
		base.OnInitUIControlLogic ();
		btnClose = uiPrefab.GetChildControl<UIButton> ("Btn_Close");
		EventDelegate.Set (btnClose.onClick, DoClose);
		btnBuy = uiPrefab.GetChildControl<UIButton> ("Btn_Buy");
		lblMinNum = uiPrefab.GetChildControl<UILabelEx> ("Slider_Num/Lbl_Min");
		lblMaxNum = uiPrefab.GetChildControl<UILabelEx> ("Slider_Num/Lbl_Max");
		lblCurNum = uiPrefab.GetChildControl<UILabelEx> ("Slider_Num/Thumb/Lbl_Num");
		sldNum = uiPrefab.GetChildControl<UISliderEx> ("Slider_Num");
		btnReduce = uiPrefab.GetChildControl<UIButton> ("Slider_Num/Btn_Less");
		btnAdd = uiPrefab.GetChildControl<UIButton> ("Slider_Num/Btn_More");
		lblRemainTimes = uiPrefab.GetChildControl<UILabel> ("Lbl_TimeToday");
		lblRemainBuyTimes = uiPrefab.GetChildControl<UILabel> ("Lbl_Num");
		lblCost = uiPrefab.GetChildControl<UILabel> ("Btn_Buy/Lbl_Cost");

		EventDelegate.Set (btnBuy.onClick, OnBuy);
		EventDelegate.Set (sldNum.onChange, OnSldChange);
		EventDelegate.Set (btnReduce.onClick, OnReduce);
		EventDelegate.Set (btnAdd.onClick, OnAdd);
	}

	protected override void OnOpen ()
	{
		base.OnOpen ();
		SetInfo ();
	}

	private void SetInfo()
	{
		panelInfo = PluginSingleton<ThreeMatchGemMgr> .Instance.panelInfo;
		int buyLimit = Singleton<PlayerInforMgr> .Instance.playerInfo.vipLevel.BuyPuzzleLinkTimes;
		// With a limit of 10 and 3 bought, totalNum is 7, curNum becomes 5 and the slider sits at
		// 5/7.
		totalNum = buyLimit - panelInfo.boughtTimes;
		lblRemainTimes.text = GameMessage.GetLang ("threeMatchLinkTimes",panelInfo.times );
		lblRemainBuyTimes.text = GameMessage.GetLang ("threeMatchRemainBuyTimes",totalNum);
		lblMaxNum.text = totalNum.ToString ();
		lblCurNum.text = totalNum >= 5 ? "5" : totalNum.ToString ();
		curNum = totalNum >= 5 ? 5 : totalNum;
		// A limit already used up makes totalNum zero, so the slider is set to 0 instead of
		// dividing by it.
		sldNum.value = totalNum > 0 ? (float)curNum / (float)totalNum : 0f;
		SetCost ();
	}

	private void OnBuy()
	{
		// allCost is the total SetCost last computed for curNum, so the charge matches the cost
		// label.
		if(Singleton<PlayerInforMgr> .Instance.CheckCurrency (PrizeType.Crystal,allCost, true))
		{
			PluginSingleton<ThreeMatchGemMgr> .Instance.Send_C1763_Puzzle_BuyLinkTimes(curNum );
			DoClose ();
		}
	}

	private void OnSldChange()
	{
		// Max keeps at least one purchase even with the slider at 0; with totalNum 7 and value 0.4
		// the product 2.8 rounds to 3.
		curNum = (int)Mathf.Round(Mathf.Max(1,sldNum.value * totalNum));
		lblCurNum.text = curNum.ToString ();
		SetCost ();
	}

	private void OnReduce()
	{
		int result = curNum;
		--result;
		SelectNum (result);
	}

	private void OnAdd()
	{
		int result = curNum;
		++result;
		SelectNum (result);
	}

	public void SelectNum (int num)
	{
		

		// Converts the count back to a slider fraction, so with totalNum 7 a count of 4 becomes
		// about 0.57.
		sldNum.value = totalNum > 0 ? (float)num / (float)totalNum : 0f;
	}


	private void SetCost()
	{
		int boughtTimes = 0;
		allCost = 0;
		if (panelInfo == null)
			return;
		// Prices are looked up per purchase index, continuing from the attempts already bought:
		// with boughtTimes 3 and curNum 2, entries 3 and 4 are summed. An index past the table end
		// is charged at the price of the last index the table has.
		for (int i = panelInfo.boughtTimes; i <panelInfo.boughtTimes + curNum ; i++) {
			#region 当前购买次数对应的钻石价格大于总价格表次数历史价格
			if (RefCrystalPrice.GetRefCrystalPrice (i) != null) {
				allCost += RefCrystalPrice.GetRefCrystalPrice (i).BuyPuzzleLinkTimes;		
			}else {
				boughtTimes = i - 1;
				// The backward search repeats for every missing index, stopping at index 0.
				while (boughtTimes > 0 && RefCrystalPrice.GetRefCrystalPrice (boughtTimes) == null)
					boughtTimes--;
				allCost += RefCrystalPrice.GetRefCrystalPrice (boughtTimes).BuyPuzzleLinkTimes;		
			}
#endregion
		}
		lblCost.text = allCost.ToString ();
		// Turns red when the player's crystals fall short of the total.
		lblCost.color = Singleton<PlayerInforMgr> .Instance .playerInfo .crystal< allCost ? Color.red : Color.white;
	}
}
