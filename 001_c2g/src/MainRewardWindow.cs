/*
 * Lists the rewards handed to SetData as text when the window opens, one line per reward.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The rewards waiting for the player in the city (those his mercenaries earned), one line each.
/// </summary>
public class MainRewardWindow : BaseWindowWrapper<MainRewardWindow>
{
	private List<RewardStruct> rewardList = new List<RewardStruct>();

	private UILabelEx lblRewards;

	private UIButton btnClose;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		lblRewards = uiPrefab.GetChildControl<UILabelEx>("Lbl_Rewards");
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		EventDelegate.Set(btnClose.onClick, DoClose);
	}

	public void SetData(List<RewardStruct> _rewards)
	{
		// Keeps the caller's list itself, not a copy; OnOpen reads it after Open.
		rewardList = _rewards;
		BaseWindowWrapper<MainRewardWindow>.Open();
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		List<string> lines = new List<string>();
		foreach (RewardStruct item in rewardList)
		{
			// An Item reward with ID 1001 and count 3 reads "Item 1001 x3", using the enum's name.
			lines.Add(item.ItemType + " " + item.ItemID + " x" + item.count);
		}
		lblRewards.text = string.Join("\n", lines.ToArray());
	}
}
