/*
 * Runs a guild stage screen with a chat button, a welfare reward button and three guild war rank
 * labels found in the prefab at init. OnPreOpen registers a network handler (10, 65), a
 * daily-refresh message listener, a per-frame update and the return callback. OnPreClose removes
 * each of them again, so the two must stay paired. The rank labels fill when the window opens and
 * again whenever that handler fires. Each frame, building name labels follow their 3D buildings on
 * screen.
 */
using UnityEngine;

public class GuildStageWindow : BaseWindowWrapper<GuildStageWindow> {
	UIButton buttonChat;

	UIButton rewardBox;

	/// <summary>
	/// Filled in order from prefab children Lbl_Rank0 to Lbl_Rank2, so the array length sets how
	/// many ranks are shown.
	/// </summary>
	UILabelEx[] guildWarRank = new UILabelEx[3];

	protected override void OnInitUIControlLogic() {
		base.OnInitUIControlLogic();

		this.buttonChat = uiPrefab.GetChildControl<UIButton>("Btn_Chat");
		EventDelegate.Add(this.buttonChat.onClick, GuildChat);
		this.buttonChat.GetChildControl<UILabel>("Lbl_Tag").gameObject.SetActive(false);

		this.rewardBox = uiPrefab.GetChildControl<UIButton>("BD_03/Btn_Get");
		EventDelegate.Add(this.rewardBox.onClick, Singleton<GuildDonateMgr>.Instance.Send_ReceiveWelfare);

		for (int i = 0; i != this.guildWarRank.Length; i++) {
			this.guildWarRank[i] = uiPrefab.GetChildControl<UILabelEx>("BD_02/Lbl_Rank" + i);
		}
	}

	protected override void OnPreOpen() {


		base.OnPreOpen();

		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
			10,
			65,
			S0a41_QueryGuildWarRankList,false
			);

		WinMsg.RegisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyRefreshEvent);

		BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.GuildStage);
		EventDelegate.Add(WindowManager.Instance.onUpdate, UpdateNameTransform);
		// Sets the reward button from the current count right away, since the listener only runs
		// when the value changes.
		OnDailyRefresh(DailyRefresh_ValueType.GuildBuildingWelfare_Times, Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.GuildBuildingWelfare_Times));


		EventDelegate.Add(Launch.OnClickReturn, this.OnReturn);
	}

	protected override void OnOpen() {
		base.OnOpen();
		// Passed null because the handler ignores the packet and reads the ranks from GuildWarMgr.
		S0a41_QueryGuildWarRankList( null );

	}

	protected override void OnPreClose() {
		base.OnPreClose();
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
			10,
			65,
			S0a41_QueryGuildWarRankList
		);
		WinMsg.UnregisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyRefreshEvent);
		EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateNameTransform);
		EventDelegate.Remove(Launch.OnClickReturn, this.OnReturn);
	}

	protected override void OnClose() {
		base.OnClose();

	}

	public override void OnReturn() {
		Send.SendMsg(SendType.ReturnCity, new System.Action(DefaultOpen.OpenMainWindow) );
	}

	void GuildChat() {

		DefaultOpen.OpenChatWindow(core.ProtoEnum.ChatType.CHATTYPE_GUILD, string.Empty);
	}

	void UpdateNameTransform() {
		foreach (GuildBuilding gb in GuildStage.buildingList) {
			var trans = uiPrefab.GetChildControl<Transform>(gb.name);
			if (trans != null) {
				var viewPos = Camera.main.WorldToViewportPoint(gb.nameTrans.position);
				// Viewport z is depth in front of the main camera, so labels of buildings behind
				// it are hidden.
				trans.gameObject.SetActive(viewPos.z > 0);
				// Depth is cleared so the UI camera maps only the x/y viewport position.
				viewPos.z = 0;
				var title2dPos = UICamera.eventHandler.cachedCamera.ViewportToWorldPoint(viewPos);
				trans.position = title2dPos;
			}
		}
	}

	void S0a41_QueryGuildWarRankList(CrystalNetClient.NetworkPacket _msg){
		// With two ranked guilds, labels 0 and 1 show ranks 1 and 2 with names, and label 2 shows
		// rank 3 with the WaitingList text.
		var si = Mathf.Min( Singleton<GuildWarMgr>.Instance.weekRank.Count, this.guildWarRank.Length );
		for( int i = 0; i < si; i++ ){
			guildWarRank[i].text = string.Format( GameMessage.GetLang( "GuildRanking", new object[]{ i + 1, Singleton<GuildWarMgr>.Instance.weekRank[i].name} ) );
		}
		for( int i = si; i < this.guildWarRank.Length; i++ ){
			guildWarRank[i].text = string.Format( GameMessage.GetLang( "GuildRanking", new object[]{i + 1, GameMessage.GetLang("WaitingList") } ) ); 
		}
	}

	void OnDailyRefreshEvent(params object[] _objs){
		// Expects the payload as [value type, int value] and throws on any other shape.
		var type = (DailyRefresh_ValueType)_objs[0];
		var val = (int)_objs[1];
		OnDailyRefresh( type, val );
	}

	void OnDailyRefresh( DailyRefresh_ValueType arg1, int arg2 ){
		if( arg1 == DailyRefresh_ValueType.GuildBuildingWelfare_Times ){
			// With a limit of 1, a value of 0 shows the button with its effect, and a value of 1
			// hides it and stops the effect.
			rewardBox.gameObject.SetActive( arg2 < PluginSingleton<GeneralDefine>.Instance.WelfarePrizeRecieveTimes );
			if (arg2 < PluginSingleton<GeneralDefine>.Instance.WelfarePrizeRecieveTimes)
			{
				UIWidgetEffect.BeginEffect(this, "UI_ghxiangzi", rewardBox.gameObject, true);
			}else
			{
				UIWidgetEffect.StopEffect(rewardBox.gameObject);
			}
		}
	}

}
