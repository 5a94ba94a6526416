using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What a sky arena sweep won: the win-count prizes the server sent with the sweep, shown in
/// place of the chest opening.
/// </summary>
public class SkyArenaSweepWindow : BaseWindowWrapper<SkyArenaSweepWindow>
{
	private List<ItemGroup> items = new List<ItemGroup>();

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		for (int i = 0; i < 4; i++)
		{
			ItemGroup item = new ItemGroup();
			item.InitGroup(uiPrefab.GetChildControl<Transform>("RewardList/Prefab_Reward" + i).gameObject);
			items.Add(item);
		}
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Confirm").onClick, DoClose);
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		List<RewardStruct> rewards = RefReward.GetRewardList(Singleton<SkyArenaMgr>.Instance.winCountPrize);
		for (int i = 0; i < items.Count; i++)
		{
			if (i < rewards.Count)
			{
				items[i].SetGroupValue(rewards[i]);
			}
			items[i].Show(i < rewards.Count);
		}
	}
}
