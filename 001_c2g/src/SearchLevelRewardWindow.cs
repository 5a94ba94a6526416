/*
 * Drives the treasure-hunt reward window, which has one big treasure bought with crystal and four
 * small treasure boxes bought with gold. OnInitUIControlLogic binds the widgets once. OnPreOpen
 * registers the network handlers and OnPreClose removes the same ones, so the handlers live only
 * while the window is open. RefreshWnd fills the balances, price, reward preview and boxes from
 * MazeMgr.mazeInfo and the daily counters. Clicks send C2123 or C2124 requests, and the matching
 * S2123 and S2124 replies play tweens, then open GetRewardWindow and redraw.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CrystalNetClient;
using core;
using c2g;

public partial class SearchLevelRewardWindow : BaseWindowWrapper<SearchLevelRewardWindow>
{	
	//金币，水晶
	ResourceUIButton otherGold;  //金币
	ResourceUIButton otherCystal;//钻石
	
	//奖励预览板
	UILabelEx produceTip;	
		
	//寻宝板
	UILabelEx cost;
	UIButton bossReward;	
	GameObject icon;
	GameObject iconGo;	
	
	//商店
	UIButton shop;
	UIButton guardian;
	
	//Boss奖励表示
	GameObject REWARDUI_TEMPLATE;
	UIPanel rewardsPanel;
	UIGrid rewardsGrid;
	List<RewardItemGroup> rewardUIList = new List<RewardItemGroup>();
	
	#region 爱宠、宠物商店
	UIButton pet;
	UIButton petShop;
	#endregion
    /// <summary>
    /// 每个宝箱的状态板
    /// </summary>
    TreasureStatus[] levels = new TreasureStatus[4];
	/// <summary>
	/// Zero-based slot of the last small box the server confirmed; it is set in
	/// S2124_SearchLevel_FetchSmallTreasure.
	/// </summary>
	int pos = 0;
	
	//初始化窗体UI
	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();		
		otherGold = new ResourceUIButton();
		otherGold.InitGroup(uiPrefab.GetChildControl<Transform>("Container_Level/Group_Gold").gameObject);
		otherCystal = new ResourceUIButton();
		otherCystal.InitGroup(uiPrefab.GetChildControl<Transform>("Container_Level/Group_CryStal").gameObject);

		EventDelegate.Set(otherGold.add.onClick, OpenGoldTreeWindow);
		EventDelegate.Set(otherCystal.add.onClick, OnAddCystalEvent);

		produceTip = uiPrefab.GetChildControl<UILabelEx>("Lbl_Tip");		

		cost = uiPrefab.GetChildControl<UILabelEx>("LevelPoint/Boss/Btn_Reward/Lbl_Cost");
		bossReward = uiPrefab.GetChildControl<UIButton>("LevelPoint/Boss/Btn_Reward");
		EventDelegate.Set(bossReward.onClick, SendBigTreasure);
		
		pet = uiPrefab.GetChildControl<UIButton>("Btn_Pet"); 
		EventDelegate.Set(pet.onClick, DefaultOpen.OpenGuardianWindow);

		petShop = uiPrefab.GetChildControl<UIButton>("Btn_Shop");
		EventDelegate.Set(petShop.onClick, () => {
			BaseWindowWrapper<ShopStaticWindow>.instance.OpenWindow(StoreType.PetStore);
		});	
		
		icon = uiPrefab.GetChildControl<Transform>("LevelPoint/Boss/Spt_Icon").gameObject;
		iconGo = uiPrefab.GetChildControl<Transform>("LevelPoint/Boss/Spt_IconGo").gameObject;
		// Binds the four small box groups to children Reward1 to Reward4, so levels[0] maps to
		// Reward1.
		for (int i = 0; i < 4; i++) {
			string str = string.Format("LevelPoint/Reward{0}",i+1);
			levels[i] = new TreasureStatus();
		    levels[i].InitGroup(uiPrefab.GetChildControl<Transform>(str).gameObject);			
		}
		
		// The reward prefab is loaded once and then cloned into rewardsGrid as RefreshWnd needs
		// more entries.
		REWARDUI_TEMPLATE 	= Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_Reward", false, true);
		rewardsPanel 			= uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel");
		rewardsGrid 			= rewardsPanel.gameObject.GetComponentInChildrenFast<UIGrid>();
		// The scroll panel is added to subUIPanels so it is handled together with the window's own
		// panels.
		subUIPanels.Add(rewardsPanel);    	
	}
	
	//打开窗体
	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		// Each handler added here must be removed with the same group, id and method in
		// OnPreClose, or it would keep firing after the window closes.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3
		                                                        , RefreshPlayerMoneyChange);			
		                                                        
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
			33, 35, S2123_SearchLevel_FetchBigTreasure);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
			33, 36, S2124_SearchLevel_FetchSmallTreasure);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
			33, 37, S2125_SearchLevel_PlayerInfo);
		
		
		EventDelegate.Add(Launch.OnClickReturn, OnReturn);
		
		// Switches the shared resource bar to its UndergroundPalace layout while this window is
		// open.
		BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.UndergroundPalace);
	}
	
	protected override void OnPreClose()
	{
		base.OnPreClose();		
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 3
		                                                        , RefreshPlayerMoneyChange);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
			33, 35, S2123_SearchLevel_FetchBigTreasure);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
			33, 36, S2124_SearchLevel_FetchSmallTreasure);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
			33, 37, S2125_SearchLevel_PlayerInfo);
		EventDelegate.Remove(Launch.OnClickReturn, OnReturn);	
	}
	
	//打开窗口后的初始化	
	protected override void OnOpen()
	{
		base.OnOpen();
		RefreshWnd();
	}
	
	protected override void OnClose()
	{
		base.OnClose();
	}

	void RefreshWnd()
	{
		RefreshView();
		RefreshPrice();
		// The preview table row is chosen by nowRefID, while the title, prices and boxes use
		// lastRefID.
		RefSearchLevelReward refSearch = RefSearchLevelReward.GetSearchLevelReward(PluginSingleton<MazeMgr>.Instance.mazeInfo.nowRefID);
		produceTip.text = GameMessage.GetLang(refSearch.RewardTypeSSTip);
		
		List<RewardStruct> tempRewardItems = RefReward.GetSuperpositionRewardList(refSearch.RewardTypeSS);
		// Reward UI entries are pooled: an entry is created only when the list is too short, and
		// extra entries are hidden afterwards. For example, 3 rewards with 5 pooled entries show
		// entries 0 to 2 and hide 3 and 4.
		for(int i = 0; i < tempRewardItems.Count; i++)
		{
			RewardItemGroup itemTemp = new RewardItemGroup();
			if(i >= rewardUIList.Count)
			{
				itemTemp = new RewardItemGroup();
				itemTemp.InitGroup(NGUITools.AddChild(rewardsGrid.gameObject, REWARDUI_TEMPLATE));
				rewardUIList.Add(itemTemp);
			}	
			rewardUIList[i].parent.SetActive(true);
			
			// The reward is rebuilt with a count of 0 and its number label is hidden, so the
			// preview shows only which items can drop.
			RewardStruct rewardStruct = new RewardStruct(tempRewardItems[i].uniformData, 0);
			rewardUIList[i].SetData(rewardStruct, false);
			rewardUIList[i].itemNumber.gameObject.SetActive(false);
			rewardUIList[i].UseItemTips(UIWidget.Pivot.Right);
			
		}
		for(int i = tempRewardItems.Count ; i < rewardUIList.Count; i++)
		{
			rewardUIList[i].parent.SetActive(false);
		}
		// Asks the grid to lay out its children again, because entries were shown or hidden above.
		rewardsGrid.repositionNow = true;
		RefreshSmallTreasure();
	}
	
	void SendBigTreasure() {
		// Rules for the big treasure: the daily open count must be below the VIP limit. The price
		// for that count then decides between sending at once (free) or sending after a crystal
		// check and a confirm dialog.
		RefVIP tempVipInfo = Singleton<PlayerInforMgr>.Instance.GetVipInfo();
		int nowCount = Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.SearchLevelFetchTreasureCount);
		int maxCount = tempVipInfo.SearchLevelFetchTreasureCount;		
		if(nowCount < maxCount) {
			RefCrystalPrice tempCrystalPriceInfo = RefCrystalPrice.GetRefCrystalPrice(nowCount);
			
			// A price of 0 sends the request with no confirmation.
			if (tempCrystalPriceInfo.SearchLevelFetchTreasurePrice == 0)
			{
				PluginSingleton<MazeMgr>.Instance.Send_C2123_SearchLevel_FetchBigTreasure(PluginSingleton<MazeMgr>.Instance.mazeInfo.lastRefID);
				return;
			}
			else
			{
				// If CheckCurrency fails, nothing is sent from here.
				if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, tempCrystalPriceInfo.SearchLevelFetchTreasurePrice))
				{
					
					BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(string.Format(GameMessage.GetLang("Search_OpenSure"), tempCrystalPriceInfo.SearchLevelFetchTreasurePrice), GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), delegate {}, () => {
							PluginSingleton<MazeMgr>.Instance.Send_C2123_SearchLevel_FetchBigTreasure(PluginSingleton<MazeMgr>.Instance.mazeInfo.lastRefID);
						});				
				}
			}
		}
		else {
			//已经是最高VIP级别
			if(tempVipInfo.SearchLevelFetchTreasureCount == RefVIP.GetRefVIPInfo(SQLDataBase<int, RefVIP>.cacheMap.Count - 1).SearchLevelFetchTreasureCount) {
				GameMessage.ShowMessage("SearchLevel_OpenBigTimeMax");
			}
			else {
				// Otherwise the prompt names the next VIP level that raises the limit, and
				// confirming opens the crystal shop.
				RefVIP nextTempVipInfo = RefVIP.GetNextVipLevelBig(tempVipInfo);
				//提醒VIP充值				
				BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
					GameMessage.GetLang("SearchLevel_OpenBigTimeVipUpTip", nextTempVipInfo.VIPLevel, nextTempVipInfo.SearchLevelFetchTreasureCount),
					GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), delegate {}, () => {
					WindowManager.Instance.OpenAndRecordAllOpen<ShopBuyCrystalWindow>(BaseWindowWrapper<ShopBuyCrystalWindow>.instance,
							BaseWindowWrapper<PlayerResourceBarWindow>.instance);					
				});				
			}
		}
	}
	
	void RefreshView()
	{
		otherGold.value.SetText(Singleton<PlayerInforMgr>.Instance.playerInfo.money, UIAnimType.ScaleTransform);
		
		otherCystal.value.SetText(Singleton<PlayerInforMgr>.Instance.playerInfo.crystal, UIAnimType.ScaleTransform);
		

		// The scene title shows the OpenLv of the current treasure level, formatted through the
		// LvTreasury text.
		string level = GameMessage.GetLang("LvTreasury", RefSearchLevel.GetSearchLevel(PluginSingleton<MazeMgr>.Instance.mazeInfo.lastRefID).OpenLv);
		BaseWindowWrapper<PlayerResourceBarWindow>.instance.SetSceneTitle(level);
	}
	
	void RefreshPrice()
	{			
		// The price is looked up by today's open count, so it can change after every successful
		// big treasure open.
		int nowCount = Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.SearchLevelFetchTreasureCount);
		int price = RefCrystalPrice.GetRefCrystalPrice(nowCount).SearchLevelFetchTreasurePrice;
		
		cost.text = price.ToString();
		// Turns red when the player's crystal is below the price.
		cost.color = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < price ? Color.red : Color.white;
	}
	
	private void RefreshSmallTreasure() {
		for (int i = 0; i < 4; i++) {
			// rewardPos is the slot of the currently openable box. Every box compares its own
			// index against it to pick its state.
			levels[i].SetGroupValue(i,PluginSingleton<MazeMgr>.Instance.mazeInfo.rewardPos);
		}		
	}
	
	#region 网协处理
	protected void RefreshPlayerMoneyChange(NetworkPacket _msg)
    {
        RefreshView();
    }
	
	private void S2123_SearchLevel_FetchBigTreasure(NetworkPacket _msg) {
        c2g.S_SearchLevel_FetchBigTreasure.data data = _msg.GetPacketData<c2g.S_SearchLevel_FetchBigTreasure.data>();
		// On success the icon tween plays first; the reward window, price refresh, sound and the
		// opening tween run only after it finishes.
		if(data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS) {
			icon.ResetTween();
			icon.BeginTween();
			icon.TweenFinishAction(true, delegate {
				BaseWindowWrapper<GetRewardWindow>.Open();
				BaseWindowWrapper<GetRewardWindow>.instance.SetCombineData(PluginSingleton<MazeMgr>.Instance.bigRewardList);
				RefreshPrice();
					
				SoundManager.instance.PlaySound("UI_baoxiang_drop");
				//打开动画
				iconGo.ResetTween();
				iconGo.BeginTween();

				iconGo.TweenFinishAction(true, delegate {					
					// The icon is reset before it is shown, so it does not stay shrunk by an
					// unfinished tween.
					icon.ResetTween();//防止某种情况下，icon处于被缩小的状态，导致在此设置为true出现异常表现
					icon.SetActive(true);
					iconGo.ResetTween();
				});
				
			});		
		}
		else 
		{
			// On failure the result enum name is used as the message key.
			GameMessage.ShowMessage(data.result.ToString());
		} 
	}
	
	private void S2124_SearchLevel_FetchSmallTreasure(NetworkPacket _msg) {
        c2g.S_SearchLevel_FetchSmallTreasure.data data = _msg.GetPacketData<c2g.S_SearchLevel_FetchSmallTreasure.data>();
		if(data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS) {
			// data.pos is 1-based (the request sends index + 1), so pos 1 maps to levels[0].
			pos = (int)(data.pos-1);
			// The box's collider is disabled so it can't be clicked again while its animation
			// plays. RefreshSmallTreasure turns it back on through SetGroupValue.
			levels[data.pos-1].parent.GetComponent<BoxCollider>().enabled = false;
			levels[data.pos-1].PlayAnimation(levels[data.pos-1].icon,delegate{
				BaseWindowWrapper<GetRewardWindow>.Open();
				BaseWindowWrapper<GetRewardWindow>.instance.SetCombineData(PluginSingleton<MazeMgr>.Instance.smallRewardList);
				// The fourth box gets an extra tween reset after its animation.
				if(data.pos == 4)
					levels[data.pos-1].icon.gameObject.ResetTween();
				RefreshSmallTreasure();
			});
		}
		else 
		{
			GameMessage.ShowMessage(data.result.ToString());
		} 
	}
	
	/// <summary>
	/// Registered for protocol 33/37, but the reply is ignored.
	/// </summary>
	private void S2125_SearchLevel_PlayerInfo(NetworkPacket _msg) {
	}
	#endregion
	
	//点击增加金币
	public void OpenGoldTreeWindow()
	{
		DefaultOpen.OpenBuyGoldWindow();
	}
	
	void OnAddCystalEvent()
	{
		DefaultOpen.OpenRechargeWindow();
	}
	
	#region interlance class
	/// <summary>
	/// One small treasure box. It keeps its slot index, the gold price it last showed and its state
	/// against rewardPos, and OnDigTreasure uses these to decide what a click does.
	/// </summary>
	public class TreasureStatus : UIGroup
	{
		private SearchLevelStatus state = SearchLevelStatus.Lock;
		public GameObject treasureGo;
		public UISprite icon;
		public UILabelEx cost;
		public GameObject sptlock;
		private int price;
		private int index;
		public UISprite iconGo;
		public UISprite lockIcon;
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
			treasureGo = _parent.GetChildControl<Transform>("Btn_Reward").gameObject;
            icon = _parent.GetChildControl<UISprite>("Spt_Icon");
            cost = _parent.GetChildControl<UILabelEx>("Btn_Reward/Lbl_Cost");
			sptlock = _parent.GetChildControl<Transform>("Lock").gameObject;
			iconGo = _parent.GetChildControl<UISprite>("Spt_IconGo");
			lockIcon = _parent.GetChildControl<UISprite>("Lock/Spt_Icon");
		}

        /// <summary>
        /// _index is this box's slot and _curIndex is the current rewardPos. For example, with
        /// rewardPos 2, slots 0 and 1 are Done, slot 2 is Current and slot 3 is Lock.
        /// </summary>
        public void SetGroupValue(int _index,int _curIndex)
        {
			RefSearchLevelReward refSearchLevel = RefSearchLevelReward.GetSearchLevelReward(PluginSingleton<MazeMgr>.Instance.mazeInfo.lastRefID);			
			// The same reward icon is used for the normal, animated and locked sprites.
			RefIcon.SetSprite(icon,refSearchLevel.GetRewardIcon(PluginSingleton<MazeMgr>.Instance.mazeInfo.rewardIDs[_index]));	
			RefIcon.SetSprite(iconGo,refSearchLevel.GetRewardIcon(PluginSingleton<MazeMgr>.Instance.mazeInfo.rewardIDs[_index]));	
			RefIcon.SetSprite(lockIcon,refSearchLevel.GetRewardIcon(PluginSingleton<MazeMgr>.Instance.mazeInfo.rewardIDs[_index]));	
			
			int nowCount = Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.SearchLevelFetchRewardCount);
			// Gold price is looked up by today's small-treasure count; the value is kept in price
			// for the gold check in OnDigTreasure.
			price = RefCrystalPrice.GetRefCrystalPrice(nowCount).SearchLevelFetchRewardPrice;
			
			cost.text = price.ToString();
			cost.color = Singleton<PlayerInforMgr>.Instance.playerInfo.money < price ? Color.red : Color.white;	

			index = _index;
			if(index < _curIndex)
				state = SearchLevelStatus.Done;
			else if(index == _curIndex)
				state = SearchLevelStatus.Current;
			else if(index > _curIndex)
				state = SearchLevelStatus.Lock;
				
			// The buy button is hidden only for Done boxes.
			treasureGo.SetActive(state == SearchLevelStatus.Done ? false : true);
			// Makes sure the group has a UIEventTrigger before the click handler is set, and turns
			// the collider on again.
			groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(parent);
			parent.GetComponent<BoxCollider>().enabled = true;
			SetOnClickCall(OnDigTreasure,false);
			//只有随机后的第一次才有动画
			if(PluginSingleton<MazeMgr>.Instance.mazeInfo.rewardPos != 0) {
				if(state == SearchLevelStatus.Done)
					icon.alpha = 0;
				cost.parent.gameObject.SetActive(state == SearchLevelStatus.Current ? true : false);
				sptlock.gameObject.SetActive(state == SearchLevelStatus.Lock ? true : false);
			}
			else {
				// Clear hides everything first, so the drop animation starts from an empty box.
				Clear();
				SoundManager.instance.PlaySound("UI_baoxiang_drop");
				PlayAnimation(iconGo,delegate {
					iconGo.alpha = 0;
					icon.alpha = 255;					
					cost.parent.gameObject.SetActive(state == SearchLevelStatus.Current ? true : false);
					sptlock.gameObject.SetActive(state == SearchLevelStatus.Lock ? true : false);
				});
			}
			icon.gameObject.ResetTween();
		}
		
		private void OnDigTreasure() {
			RefVIP tempVipInfo = Singleton<PlayerInforMgr>.Instance.GetVipInfo();
			// A Done box matches no case, so clicking it does nothing.
			switch(state) {
				case SearchLevelStatus.Current:
					int nowCount = Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.SearchLevelFetchRewardCount);
					int maxCount = tempVipInfo.SearchLevelFetchRewardCount;		
					// Sends the request only while the daily count is below the VIP limit and the
					// player has enough gold for the stored price.
					if(nowCount < maxCount) {
						if(Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold,price)) {
							// The server expects a 1-based slot, so index is sent as index + 1.
							PluginSingleton<MazeMgr>.Instance.Send_C2124_SearchLevel_FetchSmallTreasure(PluginSingleton<MazeMgr>.Instance.mazeInfo.lastRefID,index + 1);
						}
					}
					else {
						//已经是最高VIP级别
						if(tempVipInfo.SearchLevelFetchRewardCount == RefVIP.GetRefVIPInfo(SQLDataBase<int, RefVIP>.cacheMap.Count - 1).SearchLevelFetchRewardCount) {
							GameMessage.ShowMessage("SearchLevel_OpenSmallTimeMax");
						}
						else {
							RefVIP nextTempVipInfo = RefVIP.GetNextVipLevelSmall(tempVipInfo);
							//提醒VIP充值							
							BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
								GameMessage.GetLang("SearchLevel_OpenSmallTimeVipUpTip", nextTempVipInfo.VIPLevel, nextTempVipInfo.SearchLevelFetchRewardCount),
								GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), delegate {}, () => {
								WindowManager.Instance.OpenAndRecordAllOpen<ShopBuyCrystalWindow>(BaseWindowWrapper<ShopBuyCrystalWindow>.instance,
									BaseWindowWrapper<PlayerResourceBarWindow>.instance);	
							});		
						}					
					}
					break;
				case SearchLevelStatus.Lock:
					// A locked box only shows a hint; earlier boxes must be opened first.
					GameMessage.ShowMessage("DigFrontTreasure");
					break;
			}
		}
		
		/// <summary>
		/// Hides the icon, button and lock and starts the iconGo tween at full alpha. PlayAnimation
		/// then restarts that tween with its own finish callback.
		/// </summary>
		private void Clear() {
			icon.alpha = 0;
			treasureGo.SetActive(false);
			cost.parent.gameObject.SetActive(false);
			sptlock.gameObject.SetActive(false);
			iconGo.gameObject.ResetTween();
			iconGo.gameObject.BeginTween();
			iconGo.alpha = 255;
		}
		
		/// <summary>
		/// Shows the sprite, restarts its tween from the start and runs the callback when the tween
		/// ends. Both box opening and the drop animation use it.
		/// </summary>
		public void PlayAnimation(UISprite _go,EventDelegate.Callback _tweenFinishAction) {
			_go.alpha = 255;
			_go.gameObject.ResetTween();
			_go.gameObject.BeginTween();
			_go.gameObject.TweenFinishAction(true, _tweenFinishAction);
		}
		#endregion
	}
}
