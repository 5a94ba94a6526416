/*
 * Shows a popup with one guild member's details and offers worship and private chat.
 * OpenGuildMemberInfo is the entry point: it checks that the member is in GuildMgr's member list,
 * fills the labels and button states, then opens the window. The button handlers act on the member
 * stored by that call. VersionMgr flags change which buttons are enabled and the worship level
 * rule.
 */
using UnityEngine;

public class GuildMemberInfoWindow : BaseWindowWrapper<GuildMemberInfoWindow>
{
	#region UI Control

	#region UI Control Parameter

	UIButton buttonClose;

	UISprite playerIcon;
	UISprite playerEdge;
	UILabelEx level;
	UILabelEx name;
	UILabelEx job;
	UILabelEx donate;
	UILabelEx onlineTime;
	UIButton worship;
	UIButton chat;

	/// <summary>
	/// Set only by OpenGuildMemberInfo. The button handlers read it, so they rely on that call
	/// having run.
	/// </summary>
	GuildMemberInfo viewMember;

	#endregion

	#region UI Control Initialization

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();

		buttonClose = uiPrefab.GetChildControl<UIButton>( "Btn_Close" );
		EventDelegate.Add( buttonClose.onClick, DoClose );

		playerIcon = uiPrefab.GetChildControl<UISprite>( "Spt_Icon" );
		playerEdge = uiPrefab.GetChildControl<UISprite>( "Spt_Icon/Spt_Edge" );
		level = uiPrefab.GetChildControl<UILabelEx>( "Lbl_Lv" );
		name = uiPrefab.GetChildControl<UILabelEx>( "Lbl_Name" );
		job = uiPrefab.GetChildControl<UILabelEx>( "Lbl_Job" );
		donate = uiPrefab.GetChildControl<UILabelEx>( "Lbl_Donate" );
		onlineTime = uiPrefab.GetChildControl<UILabelEx>( "Lbl_Time" );
		worship = uiPrefab.GetChildControl<UIButton>( "Btn_Worship" );
		chat = uiPrefab.GetChildControl<UIButton>( "Btn_Chat" );

		EventDelegate.Add( worship.onClick, WorshipPlayer );
		EventDelegate.Add( chat.onClick, ChatWithPlayer );
	}

	#endregion

	#region UI Control Handle

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
	}

	protected override void OnOpen()
	{
		base.OnOpen();

	}

	protected override void OnPreClose()
	{
		base.OnPreClose();

	}

	protected override void OnClose()
	{
		base.OnClose();

	}

	#endregion

	#region UI Control Event Handler

	void WorshipPlayer()
	{
		// With this flag set, worship opens without comparing levels. Otherwise the member's level
		// must be strictly higher than the player's team level: 31 against 30 opens the window, 30
		// against 30 shows a message.
		if ( PluginSingleton<VersionMgr>.Instance.jpJobWorship )
		{
			BaseWindowWrapper<GuildWorshipWindow>.instance.OpenWorshipPlayer( viewMember.cid );
		}
		else
		{
			if ( viewMember.lv > Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel )
			{
				BaseWindowWrapper<GuildWorshipWindow>.instance.OpenWorshipPlayer( viewMember.cid );
			}
			else
			{
				GameMessage.ShowMessage( "WorshipLowLevel" );
			}
		}
	}

	void ChatWithPlayer()
	{
		BaseWindowWrapper<ChatWindow>.instance.SwitchToPrivateChat( viewMember.name );
		DefaultOpen.OpenChatWindow();
	}

	#endregion

	#region Interface

	public void OpenGuildMemberInfo( GuildMemberInfo _member )
	{
		// The member must be one of the dictionary's values. Otherwise the call returns without
		// changing the fields or opening the window.
		if ( !Singleton<GuildMgr>.Instance.memberList.ContainsValue( _member ) )
		{
			return;
		}

		viewMember = _member;
		RefIcon.SetSprite( playerIcon, viewMember.icon );
		// The second frame is used only for the GuildJob.President rank.
		RefIcon.SetSprite( playerEdge, _member.jobInfo.GuildJob != GuildJob.President ? "FightNoneAwakeIcon" : "icon_PresidentRecBg" );
		level.text = viewMember.lv.ToString();
		name.text = viewMember.name;
		job.text = viewMember.jobInfo.JobName;
		// The job name is used as a language key, then replaced by its localized text.
		job.text = GameMessage.GetLang( job.text );
		if ( PluginSingleton<VersionMgr>.Instance.jpCheckMyselfGuildInfo )
		{
			// Without the flag, chat keeps whatever enabled state it had before.
			chat.isEnabled = !( _member.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id );
		}
		// This sets the default from the level rule. The block below can override it for
		// presidents and elders under the flag, enabling the button for any such member other than
		// the player.
		worship.isEnabled = _member.lv > Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel;
		if ( PluginSingleton<VersionMgr>.Instance.jpJobWorship )
		{
			if ( _member.jobInfo.GuildJob == GuildJob.President || _member.jobInfo.GuildJob == GuildJob.Elder )
			{
				worship.isEnabled = !( _member.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id );
			}
		}
		donate.text = viewMember.recentDonate.ToString();
		onlineTime.text = TimeUtil.TimeStampToMaxDesc( viewMember.lastOnlineTime, PluginSingleton<VersionMgr>.Instance.Now );

		// Opens the window only after all fields are filled.
		DoOpen();
	}

	#endregion

	#endregion
}
