/*
 * Shows NGUI windows for an element-level feature. ElementRewardWindow fills up to three
 * selectable reward slots and a grid of extra rewards, sends the player's pick through
 * ElementLevelMgr, and closes when the server reply reports success. Reply handlers are added in
 * OnPreOpen and removed in OnPreClose, so replies reach the window only while it is open. When
 * VersionMgr.jpElement is set, a second OpenWindow overload and the (5, 100) reply keep the picked
 * item and show it in GetRewardWindow. ElementRuleWindow and ElementExplainWindow close themselves
 * on the shared return event while open.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ElementRewardWindow : BaseWindowWrapper<ElementRewardWindow> {
	protected override void OnInitUIControlLogic() {
		base.OnInitUIControlLogic();

		// Slot i is found by the child name Reward{i+1}, so index 0 maps to "Reward1".
		for (int i = 0; i < MAX_REWARD_COUNT; i++) {
			string rewardName = string.Format("Reward{0}", i+1);
			GameObject rewardObj = uiPrefab.GetChildControl<Transform>(rewardName).gameObject;

			this.rewardGroupList[i] = new BagItemGroup();
			this.rewardGroupList[i].InitGroup(rewardObj);
		}

		// Loaded once and cloned at each extra-reward entry that OpenWindow adds to the grid.
		this.REWARDUI_TEMPLATE = Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_Reward");

		this.rewardsPanel = uiPrefab.GetChildControl<UIPanel>("Reward/UISv_RewardList/Panel");
		this.rewardsGrid = this.rewardsPanel.gameObject.GetComponentInChildrenFast<UIGrid>();

		this.subUIPanels.Add(rewardsPanel);
	}


    protected override void OnPreOpen() {
		// Removal in OnPreClose passes a new delegate, which still matches because C# delegates
		// compare equal by target and method.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            5, 99,
            new ProtolHandler.NetMessageHandler(S0563_SelectElemLevelReward), false
        );

        if (PluginSingleton<VersionMgr>.Instance.jpElement) {
			PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
				5, 100,
				new ProtolHandler.NetMessageHandler(S0564_SelectElemLevelRewardEx), false
			);
		}

		base.OnPreOpen();
	}

	protected override void OnPreClose() {
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
			5, 99,
			new ProtolHandler.NetMessageHandler(this.S0563_SelectElemLevelReward)
		);

        if (PluginSingleton<VersionMgr>.Instance.jpElement) {
			PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
				5, 100,
				new ProtolHandler.NetMessageHandler(this.S0564_SelectElemLevelRewardEx)
			);
		}

		base.OnPreClose();
	}

	public void OpenWindow(List<int> rewardList, List<int> extraRewardId, List<int> rewardCount) {
		for (int i = 0; i < rewardGroupList.Length; i++) {
			// A slot is hidden when it has no matching entry in rewardList or when its reward id
			// yields an empty list. Otherwise only the first RewardStruct of that id is shown.
			if (i < rewardList.Count) {
				int rewardMallId = rewardList[i];

				List<RewardStruct> rewardStructs = RefReward.GetRewardList(rewardMallId);

				if (rewardStructs.Count > 0) {
					RewardStruct rs = rewardStructs[0];
					// With the double-drop flag equal to 1, a count of 5 is shown as 10.
					rs.count = PluginSingleton<ActivityMgr>.Instance.doubleDropData.elementLvOpen == 1 ? rs.count * 2 : rs.count;

					// Each iteration captures its own temp, so a click sends that slot's sid. The
					// send happens only from the tooltip's confirm callback.
					BagItemGroup temp = rewardGroupList[i];
					temp.SetData(rs);
					temp.sid = rewardMallId;

					temp.SetOnClickCall(delegate {
						string lang = string.Format(GameMessage.GetLang("SelectItem_Tip"), temp.itemData.itemName);
						BaseWindowWrapper<SelectedItemTipWindow>.instance.SetItemReward(temp.itemData);

						BaseWindowWrapper<SelectedItemTipWindow>.instance.OpenAndShowTooltip(lang, UnityEngineExtends.DoNothing,
							delegate {Singleton<ElementLevelMgr>.Instance.Send_C0563_SelectElemLevelReward(temp.sid);}
						);
					}, set_position_follow_when_hovering: false);
				} else
					rewardGroupList[i].Show(false);
			} else
				rewardGroupList[i].Show(false);
		}
		List<RewardStruct> rewardUIData = Singleton<ElementLevelMgr>.Instance.GetExtraRewardList(extraRewardId, rewardCount);

		// Entries in rewardUIList are reused on later openings. New grid children are added only
		// when this list is longer than any earlier one.
		for (int i = 0; i < rewardUIData.Count; i++) {
			RewardItemGroup newReward = new RewardItemGroup();
			if (i >= this.rewardUIList.Count) {
				newReward = new RewardItemGroup();

				newReward.InitGroup(NGUITools.AddChild(this.rewardsGrid.gameObject, REWARDUI_TEMPLATE));

				this.rewardUIList.Add(newReward);
			}
			this.rewardUIList[i].parent.SetActive(true);
			this.rewardUIList[i].SetData(rewardUIData[i]);
			this.rewardUIList[i].UseItemTips(UIWidget.Pivot.Right);
		}
		// Entries left over from a longer earlier list are hidden, not destroyed.
		for (int i = rewardUIData.Count; i < rewardUIList.Count; i++) {
			this.rewardUIList[i].parent.SetActive(false);
		}

		// Asks the grid to lay out the children again after entries were shown or hidden.
		this.rewardsGrid.repositionNow = true;

		DoOpen();
	}

	void S0563_SelectElemLevelReward(CrystalNetClient.NetworkPacket _packet) {
		c2g.S_SelectElemLevelReward.data result = _packet.GetPacketData<c2g.S_SelectElemLevelReward.data>();

		// On failure the window stays open so another slot can be chosen.
		if (result.success)
			this.DoClose();
	}

	#region JP
	public void OpenWindow(List<core.UniformItem.data> uniformIdList) {
		List<core.UniformItem.data>.Enumerator reward = uniformIdList.GetEnumerator();

		// The enumerator only limits the count. Items are read by index i, which advances in step
		// with MoveNext.
		for (int i = 0; i < rewardGroupList.Length; i++) {
			if (reward.MoveNext()) {
				RewardStruct rewardStruct = new RewardStruct(RefUniformItem.GetRef(uniformIdList[i].itemID), uniformIdList[i].count);

				BagItemGroup temp = rewardGroupList[i];
				temp.SetData(rewardStruct);
				temp.sid = uniformIdList[i].itemID;

				temp.SetOnClickCall(
					delegate {
						// This path sends at once, with no confirm tooltip. It also keeps a
						// one-element array of the chosen item for the success reply.
						Singleton<ElementLevelMgr>.Instance.Send_C0564_SelectElemLevelRewardEx(temp.sid, temp.itemData.count);

						tempReward = (RewardStruct[])new RewardStruct[] { temp.itemData }.Clone();
					},
					set_position_follow_when_hovering: false
				);
			} else {
				rewardGroupList[i].Show(false);
			}
		}

		this.DoOpen();
	}

	void S0564_SelectElemLevelRewardEx(CrystalNetClient.NetworkPacket _packet) {
		c2g.S_SelectElemLevelRewardEx.data data = _packet.GetPacketData<c2g.S_SelectElemLevelRewardEx.data>();

		// Only on success is the stored tempReward shown in GetRewardWindow and the manager's
		// backup selection list cleared.
		if (data.success) {
			DoClose();

			BaseWindowWrapper<GetRewardWindow>.Open();
			BaseWindowWrapper<GetRewardWindow>.instance.SetData(tempReward);
			Singleton<ElementLevelMgr>.Instance.backupToSelectItemList.Clear();
            BaseWindowWrapper<ArenaResultWindow>.instance.isEscape = true;
        }
	}
	#endregion

	private const int MAX_REWARD_COUNT = 3;

	private GameObject REWARDUI_TEMPLATE;

	private UIPanel rewardsPanel;
	private UIGrid rewardsGrid;

	private RewardStruct[] tempReward;

	/// <summary>
	/// The three slots are filled in OnInitUIControlLogic before any OpenWindow call can use them.
	/// </summary>
	private BagItemGroup[] rewardGroupList = new BagItemGroup[MAX_REWARD_COUNT];
	private List<RewardItemGroup> rewardUIList = new List<RewardItemGroup>();
	private List<RewardStruct> rs = new List<RewardStruct>();

}

public class ElementRuleWindow : BaseWindowWrapper<ElementRuleWindow> {
	protected override void OnInitUIControlLogic() {
		base.OnInitUIControlLogic();

		UIButton close = uiPrefab.GetChildControl<UIButton>("Btn_Out");
		// The close button and the return event both shut the window.
		EventDelegate.Set(close.onClick, Close);
	}

	protected override void OnPreOpen() {
		base.OnPreOpen();

		// The return hook is removed again in OnPreClose, so it does not pile up across openings.
		EventDelegate.Add(Launch.OnClickReturn, this.DoClose);
	}

	protected override void OnPreClose() {
		base.OnPreClose();

		EventDelegate.Remove(Launch.OnClickReturn, this.DoClose);
	}
}

public class ElementExplainWindow : BaseWindowWrapper<ElementExplainWindow> {
	protected override void OnPreOpen() {
		base.OnPreOpen();

		EventDelegate.Add(Launch.OnClickReturn, this.DoClose);
	}

	protected override void OnPreClose() {
		base.OnPreClose();

		EventDelegate.Remove(Launch.OnClickReturn, this.DoClose);
	}
}
