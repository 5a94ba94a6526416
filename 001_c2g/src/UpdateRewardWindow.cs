/*
 * Each time the window opens, it shows the client-update reward list held by ActivityMgr as plain
 * text, one reward per line. The close button is wired once, when the controls are set up.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The reward for updating the client (ActivityMgr.versionUpdateRwdInfo), one line each.
/// </summary>
public class UpdateRewardWindow : BaseWindowWrapper<UpdateRewardWindow>
{
	private UILabelEx lblRewards;

	private UIButton btnClose;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		lblRewards = uiPrefab.GetChildControl<UILabelEx>("Lbl_Rewards");
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		EventDelegate.Set(btnClose.onClick, DoClose);
	}

	public void OpenWnd()
	{
		BaseWindowWrapper<UpdateRewardWindow>.Open();
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		List<string> lines = new List<string>();
		foreach (RewardStruct item in PluginSingleton<ActivityMgr>.Instance.versionUpdateRwdInfo.rwdItemList)
		{
			// Each line gives type, ID and count, so a count of 3 ends the line with x3; an empty
			// list leaves the label empty.
			lines.Add(item.ItemType + " " + item.ItemID + " x" + item.count);
		}
		lblRewards.text = string.Join("\n", lines.ToArray());
	}
}
