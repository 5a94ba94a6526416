/*
 * Lists the items about to be turned into gold together with the total gold they yield, and on
 * confirmation sends one use-item request per item. OpenWindow stores the list and opens the
 * window; OnOpen runs Refresh, which creates one BagItemGroup under the table per entry and sums
 * the gold. OnClose destroys those entries, so the next open starts with an empty table.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 出售获得金币界面
/// </summary>
public class SellMoneyWindow : BaseWindowWrapper<SellMoneyWindow>
{
	//panel
	private UIPanel panel;
	//UITable
	private UITable table;
	private UILabel lblGold;
	private List<BagItemGroup> rewardList = new List<BagItemGroup>();//物品列表

	/// <summary>
	/// 是否确认
	/// </summary>
	private UIButton btnSure;
	//取消
	private UIButton btnCancel;

	private List<ItemInfo> itemInfoList;
	private int totalGold;
	/// <summary>
	/// 初始化UI界面控件相关的逻辑
	/// </summary>
	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		panel = uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel");
		table = uiPrefab.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
		lblGold = uiPrefab.GetChildControl<UILabel>("Lbl_Money");
		btnSure = uiPrefab.GetChildControl<UIButton>("Btn_Sure");
		btnCancel = uiPrefab.GetChildControl<UIButton>("Btn_Cancel");
		subUIPanels.Add(panel);
		rewardList.Clear();

		EventDelegate.Set(btnSure.onClick, OnSureClick);
		EventDelegate.Set(btnCancel.onClick, DoClose);
	}
	/// <summary>
	/// 窗体开启前的处理
	/// </summary>
	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		EventDelegate.Add(Launch.OnClickReturn, DoClose);//手机返回键
	}
	/// <summary>
	/// 窗体关闭前的处理
	/// </summary>
	protected override void OnPreClose()
	{
		base.OnPreClose();
		EventDelegate.Remove(Launch.OnClickReturn, DoClose);//手机返回键
	}
	/// <summary>
	/// 窗体打开时执行
	/// </summary>
	protected override void OnOpen()
	{
		base.OnOpen();

		Refresh();
	}
	/// <summary>
	/// 窗体关闭时执行
	/// </summary>
	protected override void OnClose()
	{
		base.OnClose();
		for (int i = 0; i < rewardList.Count; i++)
		{
			// Refresh adds new entries without clearing old ones, so destroying each group's
			// parent object here keeps entries from piling up across opens.
			rewardList[i].parent.Destroy();
		}
		rewardList.Clear();
	}
	public void OpenWindow(List<ItemInfo> _itemInfoList)
	{
		// The list must be set before DoOpen, because OnOpen's Refresh reads its Count straight
		// away.
		itemInfoList = _itemInfoList;
		DoOpen();
	}
	private void OnSureClick()
	{
		//用出售的所有物品
		int count = itemInfoList.Count;
		for (int i = 0; i < count; i++)
		{
			var temp = itemInfoList[i];
			if (temp != null)
			{
				// Each non-null entry sends one request with its item ID and its full count.
				Launch.session.Send(make_C0805_UseItem.Make(temp.refItem.ID, temp.count));
			}
		}
		DoClose();
	}
	/// <summary>
	/// 刷新界面
	/// </summary>
	private void Refresh()
	{
		totalGold = 0;
		List<RewardStruct> rewardInfo = new List<RewardStruct>();
		for (int i = 0; i < itemInfoList.Count; i++)
		{
			ItemInfo temp = itemInfoList[i];
			//创建产物队列
			BagItemGroup ig = new BagItemGroup();
			ig.InitGroup(NGUITools.AddChild(table.gameObject, Singleton<CommonControlMgr>.Instance.PrefabItem));
			ig.SetData(new RewardStruct(PrizeType.Item, temp.refItem.ID, temp.count), false);
			ig.UseItemTips(UIWidget.Pivot.Top);
			rewardList.Add(ig);
			rewardInfo.Add(ig.itemData);

			// Each entry adds the gold in its item's RewardList times its count, so 50 gold per
			// item with a count of 3 adds 150.
			totalGold += RefReward.GetTotalItemNum(temp.refItem.RewardList, PrizeType.Gold) * temp.count;
		}
		// Reposition lays out the newly added children in the table.
		table.Reposition();
		lblGold.text = totalGold.ToString();
	}
}
