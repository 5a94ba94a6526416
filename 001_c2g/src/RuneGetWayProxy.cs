/*
 * Drives a rune panel that shows either the materials needed to merge the selected rune or, for a
 * rune with no merge recipe, the ways to obtain it. A breadcrumb row at the top records the chain
 * of runes the user has drilled into. Clicking a material calls SelectRune, which appends to
 * topSelectRuneIdList, rebuilds the breadcrumb and goes through SetData into RefreshMergeDetail or
 * RefreshGetWay, depending on whether refRune has cost materials. TopSelectRune, the back button
 * and the post-merge coroutine shorten that chain. lackList, filled while the merge view is built,
 * is what OnMerge checks before sending a merge request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RuneGetWayProxy
{

	private UITable topItemGrid;
	private UIGrid mergeGrid;
	private UIScrollViewEx scrollView;

	private UILabelEx lblCost;
	private UILabelEx lblTip;
	private UILabelEx lblGetWayCurNum;
	private TweenAlpha tweenAlpha;
	private UIButtonEx btnMerge;
	private UIButtonEx btnBack;


	/// <summary>
	/// Caps the material slots; the four arrays below are indexed 0 to 3, matching the child nodes
	/// Spt_Mat1 to Spt_Mat4, Spt_FlyMat1 to Spt_FlyMat4 and Arrow1 to Arrow4.
	/// </summary>
	private const int MaxMergeNum = 4;
	private GameObject[] arrowList = new GameObject[MaxMergeNum];
	private BagItemGroup[] matProxyList = new BagItemGroup[MaxMergeNum];
	private FlyItemGroup[] matFlyProxyList = new FlyItemGroup[MaxMergeNum];
	private BagItemGroup runProxy = new BagItemGroup();

	private GameObject prefabTopItem;
	private RefRune refRune;

	private List<TopRuneProxy> topRunePorxyList = new List<TopRuneProxy>();

	/// <summary>
	/// Breadcrumb path of rune ids; the last entry is the rune being shown, and SelectRune refuses
	/// to add an id already present.
	/// </summary>
	public List<int> topSelectRuneIdList = new List<int>();

	public int finalSelectRuneId;

	private RewardStruct itemInfo;
	/// <summary>
	/// Maps each material rune id to its shortfall, for example a cost of 5 with 2 owned stores 3.
	/// </summary>
	private Dictionary<int, int> lackList = new Dictionary<int, int>();

	private GameObject mergeDetailGo;
	private GameObject getWayGo;
	private BagItemGroup runGetWayProxy = new BagItemGroup();
	private UITable approachGrid;
	private GameObject approachPrefab;
	private List<ProduceProxy> approachList = new List<ProduceProxy>();
	/// <summary>
	/// Every control is found by a fixed child path, so these strings must match the prefab
	/// hierarchy.
	/// </summary>
	public RuneGetWayProxy(GameObject go)
	{
		runProxy.InitGroup(go.GetChildControl<Transform>("Container_MergeDetail/Spt_Rune").gameObject);
		runGetWayProxy.InitGroup(go.GetChildControl<Transform>("Container_Way/Container_GetWay/Spt_RuneIcon").gameObject);
		arrowList[0] = go.GetChildControl<Transform>("Container_MergeDetail/Arrow1").gameObject;
		arrowList[1] = go.GetChildControl<Transform>("Container_MergeDetail/Arrow2").gameObject;
		arrowList[2] = go.GetChildControl<Transform>("Container_MergeDetail/Arrow3").gameObject;
		arrowList[3] = go.GetChildControl<Transform>("Container_MergeDetail/Arrow4").gameObject;
		mergeGrid = go.GetChildControl<UIGrid>("Container_MergeDetail/Grid");
		topItemGrid = go.GetChildControl<UITable>("UISv_Rune/Panel/UIGrid");
		btnBack = go.GetChildControl<UIButtonEx>("Container_Way/Btn_Back");
		for (int i = 1; i <= MaxMergeNum; ++i)
		{
			var goItem = go.GetChildControl<Transform>("Container_MergeDetail/Grid/Spt_Mat" + i).gameObject;
			var proxyItem = new BagItemGroup();
			proxyItem.InitGroup(goItem);
			matProxyList[i - 1] = proxyItem;
			var goItem2 = go.GetChildControl<Transform>("Container_MergeDetail/Spt_FlyMat" + i).gameObject;
			var proxyItem2 = new FlyItemGroup();
			proxyItem2.InitGroup(goItem2);
			matFlyProxyList[i - 1] = proxyItem2;
		}
		lblCost = go.GetChildControl<UILabelEx>("Container_MergeDetail/Lbl_Spend");
		lblTip = go.GetChildControl<UILabelEx>("Container_MergeDetail/Lbl_Tip");
		tweenAlpha = go.GetChildControl<TweenAlpha>("Container_MergeDetail/Lbl_Tip");
		btnMerge = go.GetChildControl<UIButtonEx>("Container_MergeDetail/Btn_Merge");
		prefabTopItem = go.GetChildControl<Transform>("UISv_Rune/Tge_Rune").gameObject;
		mergeDetailGo = go.GetChildControl<Transform>("Container_MergeDetail").gameObject;
		getWayGo = go.GetChildControl<Transform>("Container_Way").gameObject;
		lblGetWayCurNum = go.GetChildControl<UILabelEx>("Container_Way/Container_GetWay/Lbl_Num");
		approachPrefab = go.GetChildControl<Transform>("Container_Way/Container_GetWay/UISv_Way/Prefab_Way").gameObject;
		approachGrid = go.GetChildControl<UITable>("Container_Way/Container_GetWay/UISv_Way/Panel/UIGrid");
		scrollView = go.GetChildControl<UIScrollViewEx>("Container_Way/Container_GetWay/UISv_Way/Panel");
		EventDelegate.Set(btnMerge.onClick, OnMerge);
		EventDelegate.Set(btnBack.onClick, OnBackClick);
		// Alphabetic sorting orders approach rows by GameObject name, which RefreshGetWay sets to
		// the numeric keys it builds.
		approachGrid.sorting = UITable.Sorting.Alphabetic;
		topRunePorxyList.Clear();
		topSelectRuneIdList.Clear();
		lackList.Clear();
		approachList.Clear();
	}

	/// <summary>
	/// Acts only when a rune is already shown and the incoming reward has the same ItemID, for
	/// example after its count changes; it re-renders whichever view fits the recipe without hiding
	/// the other container first.
	/// </summary>
	public void RefreshData(RewardStruct _itemInfo)
	{
		if (itemInfo == null)
		{
			return;
		}
		if (itemInfo.ItemID == _itemInfo.ItemID)
		{
			itemInfo = _itemInfo;
			runProxy.SetData(itemInfo,false);
			if (refRune != null && refRune.CostMaterialList.Count == 0)
			{
				RefreshGetWay();
			}
			else
			{
				RefreshMergeDetail();
			}
		}
	}

	public void ClearData()
	{
		topSelectRuneIdList.Clear();
		lackList.Clear();
	}

	public void SelectRune(int _runeId)
	{
		foreach (var runeId in topSelectRuneIdList)
		{
			if (runeId == _runeId)
			{
				Debug.LogError("重复:" + _runeId);
				return;
			}
		}
		topSelectRuneIdList.Add(_runeId);
		finalSelectRuneId = _runeId;
		SetTopRuneData();
		var _itemInfo = new RewardStruct(PrizeType.Rune, _runeId, Singleton<ItemMgr>.Instance.GetRuneCount(_runeId));
		SetData(_itemInfo);
	}

	public void TopSelectRune(int _selectRuneId)
	{
		// Rebuilds the path up to and including the chosen id, so later entries are dropped;
		// [A,B,C] with B selected becomes [A,B]. If the id is absent, every entry is re-added and
		// nothing is refreshed.
		var oldTopRuneIdList = new List<int>(topSelectRuneIdList);
		topSelectRuneIdList.Clear();
		foreach (var runeId in oldTopRuneIdList)
		{
			topSelectRuneIdList.Add(runeId);
			if (_selectRuneId == runeId)
			{
				finalSelectRuneId = _selectRuneId;
				SetTopRuneData();
				var _itemInfo = new RewardStruct(PrizeType.Rune, _selectRuneId, Singleton<ItemMgr>.Instance.GetRuneCount(_selectRuneId));
				SetData(_itemInfo);
				return;
			}
		}
	}

	private void SetTopRuneData()
	{
		// Proxies are reused by index and created from the prefab only when the path grows longer
		// than before; surplus proxies stay hidden.
		var topRuneIdNum = topSelectRuneIdList.Count;
		var proxyNum = topRunePorxyList.Count;

		//隐藏所有
		foreach (var proxy in topRunePorxyList)
		{
			proxy.go.SetActive(false);
		}
		for (int i = 0; i < topRuneIdNum; ++i)
		{
			int runeId = topSelectRuneIdList[i];
			TopRuneProxy proxy;
			if (i < proxyNum)
			{
				proxy = topRunePorxyList[i];
				proxy.SetData(runeId);
				proxy.go.SetActive(true);
				// runeId is declared inside the loop, so each lambda captures its own id;
				// EventDelegate.Set replaces the previous handler on a reused button.
				EventDelegate.Set(proxy.btnSelect.onClick, () => { TopSelectRune(runeId); });
			}
			else
			{
				proxy = new TopRuneProxy(NGUITools.AddChild(topItemGrid.gameObject, prefabTopItem));
				proxy.go.SetActive(true);
				proxy.SetData(runeId);
				EventDelegate.Set(proxy.btnSelect.onClick, () => { TopSelectRune(runeId); });
				topRunePorxyList.Add(proxy);
			}
			// The last breadcrumb item shows the checkmark and every earlier one shows an arrow.
			if (i == topRuneIdNum - 1)
			{
				proxy.ShowArrow(false);
			}
			else
			{
				proxy.ShowArrow(true);
			}
		}
		topItemGrid.repositionNow = true;
	}

	private void SetData(RewardStruct _itemInfo)
	{
		lblTip.gameObject.SetActive(false);
		tweenAlpha.ResetToBeginning();
		itemInfo = _itemInfo;
		runProxy.SetData(itemInfo,false);
		runProxy.SetName(PluginSingleton<GeneralDefine>.Instance.GetRuneQualityColor(_itemInfo.quality) + runProxy.itemData.itemName + "[-]");

		// With no rune definition it returns after updating the main icon, and both containers
		// keep their previous visibility.
		refRune = RefRune.GetRef(_itemInfo.ItemID);
		if (refRune == null)
		{
			return;
		}
		mergeDetailGo.SetActive(false);
		getWayGo.SetActive(false);

		if (refRune.CostMaterialList.Count == 0)
		{
			RefreshGetWay();
		}
		else
		{
			RefreshMergeDetail();
		}
	}

	private void RefreshMergeDetail()
	{
		mergeDetailGo.SetActive(true);
		if (refRune == null)
			return;
		lackList.Clear();
		//隐藏所有
		for (int i = 0; i < MaxMergeNum; ++i)
		{
			arrowList[i].SetActive(false);
			matProxyList[i].Show(false);
		}
		// Recipes longer than four are clamped; the extra materials are neither shown nor added to
		// lackList.
		int matNum = Mathf.Min(refRune.CostMaterialList.Count, MaxMergeNum);
		if (matNum == 0)
		{
			return;
		}
		// Only the arrow for the material count is shown, for example three materials light
		// Arrow3.
		arrowList[matNum - 1].SetActive(true);
		for (int i = 0; i < matNum; ++i)
		{
			matProxyList[i].Show(true);
			int costRuneId = refRune.CostMaterialList[i];
			int costNum = refRune.CostCountList[i];

			matProxyList[i].SetData(PrizeType.Rune, refRune.CostMaterialList[i]);
			// Clicking a material drills into it, adding it to the breadcrumb.
			matProxyList[i].SetOnClickCall(() => { SelectRune(costRuneId);});
			int haveNum = Singleton<ItemMgr>.Instance.GetRuneCount(costRuneId);
			string color;
			// A shortfall is both recorded and shown in red; owning 2 of 5 displays "2/5" with the
			// 2 in red and stores 3.
			if (haveNum < costNum)
			{
				lackList.Add(costRuneId, (costNum - haveNum));
				color = PluginSingleton<GeneralDefine>.Instance.RedColor;
			}
			else
			{
				color = PluginSingleton<GeneralDefine>.Instance.WhiteColor;
			}
			matProxyList[i].SetCount(color + haveNum + "[-]/" + costNum);
		}
		RefreshCostGold();
		mergeGrid.repositionNow = true;
	}

	/// <summary>
	/// Public so callers can recolour the gold cost, for example after money changes; it reads
	/// refRune and expects it to be set.
	/// </summary>
	public void RefreshCostGold()
	{
		var color = (Singleton<PlayerInforMgr>.Instance.playerInfo.money >= refRune.CostGold) ? PluginSingleton<GeneralDefine>.Instance.WhiteColor : PluginSingleton<GeneralDefine>.Instance.RedColor;
		lblCost.text = color + refRune.CostGold;
	}
	//合成途径
	private void RefreshGetWay()
	{
		getWayGo.SetActive(true);
		if (refRune == null)
		{
			return;
		}
		runGetWayProxy.SetData(itemInfo,false);
		runGetWayProxy.SetName(PluginSingleton<GeneralDefine>.Instance.GetRuneQualityColor(itemInfo.quality) + runProxy.itemData.itemName + "[-]");

		// A count of zero is shown in red.
		var color = (itemInfo.count == 0) ? PluginSingleton<GeneralDefine>.Instance.RedColor : PluginSingleton<GeneralDefine>.Instance.WhiteColor;
		lblGetWayCurNum.text = string.Format(GameMessage.GetLang("OwnNumbers"), color + itemInfo.count + "[-]");

		//高级符文需求1级需要多少个
		if (topSelectRuneIdList.Count > 1)
		{
			// When the current rune was reached from another one, the previous breadcrumb entry is
			// the rune that consumes it. Its recipe is searched for the current rune's count; for
			// the path [X,Y] where X needs 4 of Y, "need 4" is appended.
			var needCount = 0;
			//反向，上级
			var preTopSelectRuneId = topSelectRuneIdList[topSelectRuneIdList.Count - 2];
			var refPreRune = RefRune.GetRef(preTopSelectRuneId);
			var preCostMatCount = refPreRune.CostMaterialList.Count;
			for (int i = 0; i < preCostMatCount; ++i)
			{
				var costRuneId = refPreRune.CostMaterialList[i];
				var costNum = refPreRune.CostCountList[i];
				if (costRuneId == finalSelectRuneId)
				{
					needCount = costNum;
					break;
				}
			}
			if (needCount != 0)
			{
				var strNeed = string.Format(GameMessage.GetLang("NeedNumbers"), PluginSingleton<GeneralDefine>.Instance.YellowColor + needCount + "[-]");
				lblGetWayCurNum.text += strNeed;
			}
		}

		//回收
		foreach (var approach in approachList)
		{
			approach.go.SetActive(false);
		}
		lblTip.gameObject.SetActive(false);
		var uniItem = RefUniformItem.GetRef(itemInfo.UniformID);
		if (uniItem == null)
		{
			return;
		}
		// The tip label is shown only when the item has no produce sources.
		lblTip.gameObject.SetActive(uniItem.ProduceIdList.Count == 0);
		if (uniItem.ProduceIdList.Count == 0)
		{
			return;
		}
		// Existing rows are reused in order and given new produce ids, new rows come from
		// AddApproach, and rows beyond the new count are destroyed.
		var oldApproachList = new List<ProduceProxy>(approachList);
		approachList.Clear();
		int needNum = 0;
		int haveNum = oldApproachList.Count;
		foreach (var produceId in uniItem.ProduceIdList)
		{
			if (haveNum > needNum)
			{
				var produce = oldApproachList[needNum];
				produce.SetData(produceId);
				approachList.Add(produce);
			}
			else
			{
				AddApproach(produceId);
			}
			// The name is 1000 plus the index when the row's open-tip label is active and 2000
			// plus the index otherwise, so alphabetic sorting puts those rows first; with tip
			// active, index 2 becomes "1002". The four-digit names keep string order the same as
			// numeric order.
			approachList[approachList.Count - 1].go.name = (((approachList[approachList.Count - 1].lblTipOpen.gameObject.activeSelf)? 1000 : 2000) + needNum).ToString();
			++needNum;
		}
		for (int i = needNum; i < haveNum; ++i)
		{
			var produce = oldApproachList[i];
			produce.go.Destroy();
		}
		approachGrid.repositionNow = true;
		// The scroll view is reset only after the table has finished laying out the rows.
		approachGrid.onReposition = () =>
		{
			scrollView.ResetPosition();
		};
	}

	//添加合成途径item
	public void AddApproach(int produceId)
	{
		// Also used by RefreshGetWay when it needs more rows than it can reuse; it adds the row to
		// approachList.
		var go = NGUITools.AddChild(approachGrid.gameObject, approachPrefab);
		var produceProxy = new ProduceProxy(go);
		produceProxy.SetData(produceId);
		approachGrid.repositionNow = true;
		approachList.Add(produceProxy);
	}

	private void OnMerge()
	{
		// With no shortfall it checks gold through CheckCurrency and then requests one synthesis
		// of the rune.
		if (lackList.Count == 0)
		{
			if ((Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, refRune.CostGold, true)))
			{
				Singleton<ItemMgr>.Instance.Send_SynthesisRune(refRune.ID,1);
			}
		}
		else
		{
			int lackId = 0;
			foreach (var kv in lackList)
			{
				int runeId = kv.Key;
				int needNum = kv.Value;
				// If any lacking material cannot be covered by merging it from lower runes, a
				// message is shown and nothing else happens.
				if (!Singleton<ItemMgr>.Instance.CanMergeRuneEnough(runeId, needNum))
				{
					GameMessage.ShowMessage("GetAllMat");
					return;
				}
				if (lackId == 0)
				{
					lackId = kv.Key;
				}
			}
			// Otherwise the tip fades in above the slot holding the first lacking material, by
			// matching its ItemID.
			if (lackId == 0)
			{
				return;
			}
			foreach (var bagItem in matProxyList)
			{
				if (bagItem == null)
				{
					continue;
				}
				if (bagItem.itemData.ItemID == lackId)
				{
					lblTip.gameObject.SetActive(true);
					lblTip.transform.position = lblTip.transform.position.SetX(bagItem.parent.transform.position.x);
					tweenAlpha.ResetToBeginning();
					tweenAlpha.PlayForward();
					break;
				}
			}
		}
	}

	/// <summary>
	/// Steps back to the previous breadcrumb entry, or closes the rune window when at the root.
	/// </summary>
	private void OnBackClick()
	{
		if (topSelectRuneIdList.Count > 1)
		{
			TopSelectRune(topSelectRuneIdList[topSelectRuneIdList.Count - 2]);
			return;
		}
		BaseWindowWrapper<RuneItemWindow>.instance.DoClose();
	}

	public void MergeSuccessEffect()
	{
		// Only visible material slots launch a fly-to-result animation, from their slot position
		// to the result icon.
		for (int i = 0; i < matProxyList.Length; ++i)
		{
			if (matProxyList[i].parent.activeSelf)
			{
				matFlyProxyList[i].SetData(matProxyList[i].itemData, false);
				matFlyProxyList[i].MoveTo(matProxyList[i].parent.transform.position, runProxy.parent.transform.position);
			}
		}
		Launch.Coroutine(BackHandle());
	}

	private IEnumerator BackHandle()
	{
		// Waits 0.3 seconds before stepping back to the previous rune, so the fly animation can
		// play first; at the root the view stays put.
		yield return new WaitForSeconds(0.3f);
        if (topSelectRuneIdList.Count > 1)
        {
            TopSelectRune(topSelectRuneIdList[topSelectRuneIdList.Count - 2]);
        }
    }

}

/// <summary>
/// Wraps one breadcrumb item: its icon, its button and a marker that is either an arrow to the next
/// item or a checkmark on the last one.
/// </summary>
public class TopRuneProxy
{
	public GameObject go;

	public int runeId;

	public UIButton btnSelect;

	private UISprite sptIcon;

	private UISprite sptArrow;

	private UISprite sptCheckmark;

	public TopRuneProxy(GameObject _go)
	{
		go = _go;
		sptIcon = _go.GetChildControl<UISprite>("Background/Spt_Icon");
		sptArrow = _go.GetChildControl<UISprite>("Spt_Arrow");
		sptCheckmark = _go.GetChildControl<UISprite>("Checkmark");
		btnSelect = _go.GetComponent<UIButton>();
	}

	public void SetData(int _runeId)
	{
		runeId = _runeId;
		sptIcon.SetSprite(RefUniformItem.GetItemIconID(PrizeType.Rune, runeId));
	}

	public void ShowArrow(bool show)
	{
		sptArrow.gameObject.SetActive(show);
		sptCheckmark.gameObject.SetActive(!show);
	}
}
