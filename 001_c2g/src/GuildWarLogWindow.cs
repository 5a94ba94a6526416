/*
 * Shows the guild war log grouped by day. Opening the window registers a packet handler and asks
 * GuildWarMgr for the log. When the reply arrives, the handler rebuilds the rows from the
 * manager's guildWarLogList. Closing unregisters the handler, so replies arriving after close are
 * ignored.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CrystalNetClient;

public class GuildWarLogWindow : BaseWindowWrapper<GuildWarLogWindow> {
	UIButton buttonClose;
	
	private UIPanel logPanel = null;
	private UITable logTable = null;
	private GameObject logPrefab = null;
	private List<GuildDailyLog> logListView = new List<GuildDailyLog>();
		
	protected override void OnInitUIControlLogic ()
	{
		base.OnInitUIControlLogic ();

        buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(buttonClose.onClick, OnReturn);
		
		logPanel = uiPrefab.GetChildControl<UIPanel>("UISv_GuildLog/Panel");
		logTable = uiPrefab.GetChildControl<UITable>("UISv_GuildLog/Panel/UIGrid");
		logListView.Clear();
		logPrefab = uiPrefab.GetChildControl<Transform>("UISv_GuildLog/LogTemp").gameObject;
		// The template stays hidden; rows are clones added under the table.
		logPrefab.SetActive(false);
		subUIPanels.Add(logPanel);
	}
		
	protected override void OnPreOpen ()
	{
		base.OnPreOpen ();

        // Registered before the request is sent so the reply cannot arrive unhandled.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 53, S0a35_GuildWarLogs, false);

		EventDelegate.Add(Launch.OnClickReturn, DoClose);

        Singleton<GuildWarMgr>.Instance.Send_GuildWarLog();
	}
	
	protected override void OnPreClose ()
	{
		base.OnPreClose ();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 53, S0a35_GuildWarLogs);

		EventDelegate.Remove(Launch.OnClickReturn, DoClose);
	}
	
	void RefreshLogListView()
	{
		Dictionary<int, List<GuildLogInfo>> tempInfos = new Dictionary<int, List<GuildLogInfo>>();
		
		for(int i = 0, max = Singleton<GuildWarMgr>.Instance.guildWarLogList.Count; i < max; ++i)
		{
			GuildLogInfo logInfo = Singleton<GuildWarMgr>.Instance.guildWarLogList[i];

            // The key is the number of days back from today, e.g. day 100 today and a log on day
            // 98 gives 2.
            int key = DateTime.Now.DayOfYear - logInfo.dateTime.DayOfYear;
			
			List<GuildLogInfo> info = null;
			
			if(!tempInfos.TryGetValue(key, out info))
			{
				info = new List<GuildLogInfo>();
				tempInfos.Add(key, info);
			}
			
			info.Add(logInfo);
		}
		
		List<List<GuildLogInfo>> sortInfos = new List<List<GuildLogInfo>>(tempInfos.Values);
		
		// Rows are reused and only added when short; surplus rows from an earlier refresh are
		// hidden below.
		for(int i = 0; i < sortInfos.Count; ++i)
		{
			if(logListView.Count <= i)
			{
				GuildDailyLog group = new GuildDailyLog();
				
				group.InitGroup(NGUITools.AddChild(logTable.gameObject, logPrefab));
				
				logListView.Add(group);
			}
			
			logListView[i].parent.gameObject.SetActive(true);
			logListView[i].SetGroupValue(sortInfos[i]);
			// Index-padded names keep the table's child order stable across refreshes.
			logListView[i].parent.name = i.ToString("D8");
		}
		
		for(int i = sortInfos.Count; i < logListView.Count; ++i)
		{
			logListView[i].parent.gameObject.SetActive(false);
		}
		
		logTable.Reposition();
	}
	
	/// <summary>
	/// Ignores the packet and reads the log already stored on GuildWarMgr.
	/// </summary>
	void S0a35_GuildWarLogs(NetworkPacket _msg)
	{
		RefreshLogListView();
	}
}
