/*
 * Shows the player's guild management panel: the guild header, a join-request marker and a log
 * split into seven day groups. Controls are bound once at init. Each open registers network and
 * window-message handlers, asks GuildMgr for the log list and fills the header. The matching
 * handlers are unregistered before close. Every action button first checks a permission flag on
 * the player's guild job. GuildDailyLog renders one day's entries, reusing label objects and
 * naming them so the table's alphabetic sort lists newest entries first.
 */
using UnityEngine;
using CrystalNetClient;
using System.Collections.Generic;
using System;

public class GuildManageWindow : BaseWindowWrapper<GuildManageWindow>
{
	#region UI Control

	#region UI Control Parameter

	UIButton buttonClose;

	UIButton upgradeGuild;
	UIButton changeDesc;
	UIButton manageMember;
	UIButton checkRequest;
	UILabelEx requestTag;
	UIButton changeIcon;
	UIButton fireGuild;

	UISprite guildIcon;
	UILabelEx guildName;
	UILabelEx guildID;
	UILabelEx memberCount;
	UILabelEx lblDonate;

	UIPanel logPanel;
	UITable logTable;
	/// <summary>
	/// One group per day back from today: index 0 is today and index 6 is six days ago. Each group
	/// is bound to a LogTemp1 to LogTemp7 child at init.
	/// </summary>
	GuildDailyLog[] logListView = new GuildDailyLog[7];


	#endregion

	#region UI Control Initialization

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();

		buttonClose = uiPrefab.GetChildControl<UIButton>( "Btn_Close" );
		EventDelegate.Add( buttonClose.onClick, DoClose );

		upgradeGuild = uiPrefab.GetChildControl<UIButton>( "Btn_GuildUpdate" );
		EventDelegate.Add( upgradeGuild.onClick, UpgradeGuild );

		changeDesc = uiPrefab.GetChildControl<UIButton>( "Btn_ModifyNotice" );
		EventDelegate.Add( changeDesc.onClick, ChangeGuildDesc );

		manageMember = uiPrefab.GetChildControl<UIButton>( "Btn_ManageMember" );
		EventDelegate.Add( manageMember.onClick, GuildMembersWindow.Open );

		checkRequest = uiPrefab.GetChildControl<UIButton>( "Btn_JoinAudit" );
		EventDelegate.Add( checkRequest.onClick, CheckRequest );

		requestTag = uiPrefab.GetChildControl<UILabelEx>( "Btn_JoinAudit/Lbl_Tag" );

		changeIcon = uiPrefab.GetChildControl<UIButton>( "Btn_ModifyBadge" );
		EventDelegate.Add( changeIcon.onClick, ChangeGuildIcon );

		fireGuild = uiPrefab.GetChildControl<UIButton>( "Btn_DismissGuild" );
		EventDelegate.Add( fireGuild.onClick, FireGuild );

		guildIcon = uiPrefab.GetChildControl<UISprite>( "GuildInfor/Spt_GuildIcon" );
		guildName = uiPrefab.GetChildControl<UILabelEx>( "GuildInfor/Lbl_GuildName" );
		guildID = uiPrefab.GetChildControl<UILabelEx>( "GuildInfor/Lbl_GuildID" );
		memberCount = uiPrefab.GetChildControl<UILabelEx>( "GuildInfor/Lbl_GuildMemNum" );
		lblDonate = uiPrefab.GetChildControl<UILabelEx>( "GuildInfor/Lbl_Donate" );

		logPanel = uiPrefab.GetChildControl<UIPanel>( "UISv_GuildLog/Panel" );
		logTable = uiPrefab.GetChildControl<UITable>( "UISv_GuildLog/Panel/UIGrid" );
		// Template names are 1-based, so index 0 binds LogTemp1.
		for ( int index = 0; index < logListView.Length; index++ )
		{
			logListView[ index ] = new GuildDailyLog();
			logListView[ index ].InitGroup( uiPrefab.GetChildControl<Transform>( "UISv_GuildLog/Panel/UIGrid/LogTemp" + ( index + 1 ) ).gameObject );
		}

		subUIPanels.Add( logPanel );
	}

	#endregion

	#region UI Control Handle

	protected override void OnPreOpen()
	{
		base.OnPreOpen();

		PluginSingleton<ProtolHandler>.Instance.RegisterHandler( 16, 19, OnGetGuildInfo, false );
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler( 16, 20, OnAddGuildLog, false );
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler( 16, 25, OnGetLogList, false );
		// Three different messages share RefreshRequestTag because it only re-reads
		// requestList.Count and ignores the packet.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler( 16, 22, RefreshRequestTag, false );
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler( 16, 33, RefreshRequestTag, false );
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler( 16, 58, RefreshRequestTag, false );
		WinMsg.RegisterMsg( WinMsgType.UpdateGuildMemberCount, RefreshGuildCount );

		// Each registration here must be matched by a removal in OnPreClose, otherwise a closed
		// window would keep receiving updates.
		EventDelegate.Add( Launch.OnClickReturn, DoClose );

		// The request goes out only after the handlers above are registered, so a fast response
		// still finds its handler.
		Singleton<GuildMgr>.Instance.Send_ReuireLogList();
	}

	protected override void OnOpen()
	{
		base.OnOpen();

		RefreshGuildView();
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();

		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler( 16, 19, OnGetGuildInfo );
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler( 16, 20, OnAddGuildLog );
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler( 16, 25, OnGetLogList );
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler( 16, 22, RefreshRequestTag );
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler( 16, 33, RefreshRequestTag );
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler( 16, 58, RefreshRequestTag );
		WinMsg.UnregisterMsg( WinMsgType.UpdateGuildMemberCount, RefreshGuildCount );

		EventDelegate.Remove( Launch.OnClickReturn, DoClose );
	}

	protected override void OnClose()
	{
		base.OnClose();
	}

	void RefreshGuildView()
	{
		GuildMgr.SetGuildIcon( guildIcon, Singleton<GuildMgr>.Instance.guildInfo.icon );
		guildName.text = Singleton<GuildMgr>.Instance.guildInfo.name + string.Format( GameMessage.GetLang( "GUILD_LEVEL" ), Singleton<GuildMgr>.Instance.guildInfo.guildLevel.Level );
		guildID.text = Singleton<GuildMgr>.Instance.guildInfo.sid.ToString();
		lblDonate.text = Singleton<GuildMgr>.Instance.guildInfo.donate.ToString();
		// Calls the message handler directly, passing the current member count and the level's
		// member cap as its two expected arguments.
		RefreshGuildCount( Singleton<GuildMgr>.Instance.memberList.Count, Singleton<GuildMgr>.Instance.guildInfo.guildLevel.MaxMemberAmount );

		// Passes null because the handler does not use the packet.
		RefreshRequestTag( null );
	}

	void RefreshLogListView()
	{
		// Pre-creates every bucket so each group gets a list, possibly empty, and can hide itself.
		Dictionary<int, List<GuildLogInfo>> dailyLogs = new Dictionary<int, List<GuildLogInfo>>();
		for (int index = 0; index < logListView.Length; index++ )
		{
			dailyLogs[ index ] = new List<GuildLogInfo>();
		}
		for ( int index = 0, size = Singleton<GuildMgr>.Instance.logList.Count; index < size; index++ )
		{
			var log = Singleton<GuildMgr>.Instance.logList[ index ];
			// The difference is in calendar days, not elapsed time. A log from 23:59 yesterday,
			// read at 00:01, gives 1 and goes into yesterday's group.
			int logDate = ( DateTime.Now.Date - log.dateTime.Date ).Days;
			// Future-dated logs (negative) and logs seven or more days old are dropped.
			if ( logDate >= 0 && logDate < 7 )
			{
				dailyLogs[ logDate ].Add( log );
			}
		}
		for ( int index = 0; index < logListView.Length; index++ )
		{
			logListView[ index ].SetGroupValue( dailyLogs[ index ] );
		}

		// Day groups can change height or visibility, so the outer table is laid out again after
		// every group is refilled.
		logTable.Reposition();
	}

	void UpgradeGuild()
	{
		// Job permission fields are treated as flags, where any nonzero value allows the action.
		if ( Singleton<GuildMgr>.Instance.memberInfo.jobInfo.UpgradeGuild != 0 )
		{
			RefGuildLevel guildLevel = Singleton<GuildMgr>.Instance.guildInfo.guildLevel;
			// Checks the level cap only after the permission check passes, so an unpermitted
			// player always sees the job message.
			if ( guildLevel.Level < RefGuildLevel.MaxLevel )
			{
				GuildUpgradeWindow.Open();
			}
			else
			{
				GameMessage.ShowMessage( "GuildLevelLimit" );
			}
		}
		else
		{
			GameMessage.ShowMessage( "LowGuildJob" );
		}
	}

	void ChangeGuildDesc()
	{
		if ( Singleton<GuildMgr>.Instance.memberInfo.jobInfo.ChangeNotice != 0 )
		{
			GuildChangeDescWindow.Open();
		}
		else
		{
			GameMessage.ShowMessage( "LowGuildJob" );
		}
	}

	void CheckRequest()
	{
		if ( Singleton<GuildMgr>.Instance.memberInfo.jobInfo.DealRequest != 0 )
		{
			GuildRequestWindow.Open();
		}
		else
		{
			GameMessage.ShowMessage( "LowGuildJob" );
		}
	}

	void ChangeGuildIcon()
	{
		if ( Singleton<GuildMgr>.Instance.memberInfo.jobInfo.ChangeIcon != 0 )
		{
			BaseWindowWrapper<SelectGuildIconWindow>.instance.OpenSelectIconWindow( Singleton<GuildMgr>.Instance.guildInfo.icon );
			// The callback is attached after the picker opens. Confirming a choice then sends the
			// icon change through GuildMgr.
			BaseWindowWrapper<SelectGuildIconWindow>.instance.confirmSelect = Singleton<GuildMgr>.Instance.Send_ChangeGuildIcon;
		}
		else
		{
			GameMessage.ShowMessage( "LowGuildJob" );
		}
	}

	void FireGuild()
	{
		// The war-state check comes before any permission check and blocks dissolving for every
		// job while the Plunder state lasts.
		if ( Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Plunder )
		{
			BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip( GameMessage.GetLang( "CannotDissolved" ), UnityEngineExtends.DoNothing, null, false );
			return;
		}
		if ( Singleton<GuildMgr>.Instance.memberInfo.jobInfo.DissoveGuild != 0 )
		{
			// Dissolving is allowed only when the member list holds at most one entry. The confirm
			// button of the prompt sends the dissolve request.
			if ( Singleton<GuildMgr>.Instance.memberList.Count <= 1 )
			{
				BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip( GameMessage.GetLang( "WaringDissoveGuild" ), Singleton<GuildMgr>.Instance.Send_DissoveGuild, UnityEngineExtends.DoNothing, false );
			}
			else
			{
				GameMessage.ShowMessage( "CannotDissoveGuild" );
			}
		}
		else
		{
			GameMessage.ShowMessage( "LowGuildJob" );
		}
	}

	#endregion

	#region UI Control Event Handler

	void RefreshGuildCount( params object[] _objs )
	{
		// Expects at least two arguments, the current count and the maximum. With 12 and 30 the
		// label reads "12/30".
		memberCount.text = string.Format( "{0}/{1}", _objs[ 0 ], _objs[ 1 ] );
	}

	void OnGetGuildInfo( NetworkPacket _msg )
	{
		RefreshGuildView();
	}

	void OnAddGuildLog( NetworkPacket _msg )
	{
		RefreshLogListView();
	}

	void RefreshRequestTag( NetworkPacket _msg )
	{
		requestTag.SetActive( Singleton<GuildMgr>.Instance.requestList.Count > 0 );
	}

	void OnGetLogList( NetworkPacket _msg )
	{
		RefreshLogListView();
	}

	#endregion

	#endregion
}

public class GuildDailyLog : UIGroup
{
	UITable logTable;

	UILabelEx date;
	GameObject logPrefab;
	List<UILabelEx> logList = new List<UILabelEx>();

	public override void InitGroup( GameObject _parent )
	{
		base.InitGroup( _parent );

		logTable = _parent.GetComponent<UITable>();
		// Alphabetic sorting by child object name sets the row order. SetGroupValue relies on this
		// by assigning names.
		logTable.sorting = UITable.Sorting.Alphabetic;
		
		date = _parent.GetChildControl<UILabelEx>( "Lbl_Time" );
		logPrefab = _parent.GetChildControl<Transform>( "Lbl_Log" ).gameObject;
		// The template stays hidden and is only cloned, so it never shows as an entry itself.
		logPrefab.SetActive( false );

		logList.Clear();
	}

	protected override void ClearGroup()
	{
		base.ClearGroup();

		for ( int index = 0; index < logList.Count; index++ )
		{
			// Destroys the cloned labels at once, so a later refill starts with an empty pool and
			// clones fresh ones.
			UnityEngineExtends.DestroyImmediate( logList[ index ].gameObject );
		}
		logList.Clear();
	}

	public void SetGroupValue( List<GuildLogInfo> _logList )
	{
		// An empty day hides the whole group and releases its labels.
		parent.SetActive( _logList.Count != 0 );

		if ( _logList.Count <= 0 )
		{
			ClearGroup();
			return;
		}

		// An all-zero ten-digit name sorts before every entry name, which keeps the date header at
		// the top of the group.
		date.name = "0000000000";
		// The header takes its date from the first log in the list. Only the text before the first
		// '-' of the localized string is kept.
		date.text = GameMessage.GetLang( "$Win_Act_Time2", _logList[ 0 ].dateTime.Month, _logList[ 0 ].dateTime.Day, _logList[ 0 ].dateTime.Month, _logList[ 0 ].dateTime.Day ).Split( '-' )[ 0 ];
		for ( int index = 0; index < _logList.Count; index++ )
		{
			if ( index >= logList.Count )
			{
				// Labels are cloned only when the day has more entries than the pool. Existing
				// labels are reused and the pool never shrinks here.
				UILabelEx log = NGUITools.AddChild( logTable.gameObject, logPrefab ).GetComponent<UILabelEx>();
				logList.Add( log );
			}
			logList[ index ].gameObject.SetActive( true );
			// The time is prefixed as zero-padded hours and minutes. For 9:05 the label starts
			// with "09:05" followed directly by the log text.
			logList[ index ].text = _logList[ index ].dateTime.Hour.ToString("D2") + ":" +_logList[ index ].dateTime.Minute.ToString("D2") + _logList[ index ].log;
			// Reversed, ten-digit names sort newest first. Time 2000 gives 2147481647, which sorts
			// before 2147482647 from time 1000.
			logList[ index ].name = ( int.MaxValue - _logList[ index ].time ).ToString( "D10" );
		}
		// Pooled labels beyond today's count are hidden rather than destroyed.
		for ( int index = _logList.Count; index < logList.Count; index++ )
		{
			logList[ index ].gameObject.SetActive( false );
		}

		logTable.Reposition();
	}

}
