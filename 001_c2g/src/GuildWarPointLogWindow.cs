/*
 * Lists the fight records of a guild war point. It sends no request and handles no packets; OnOpen
 * builds one UIPlayerFightGroup row per record from GuildWarMgr.fightRecord as it already stands.
 * Rows are reused across openings, and surplus rows are hidden.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CrystalNetClient;

public class GuildWarPointLogWindow : BaseWindowWrapper<GuildWarPointLogWindow> {
	
	private UIButton btnClose = null;
	
	private UIPanel recordPanel = null;
	private UITable recordTable = null;
	private GameObject recordPrefab = null;
	private List<UIPlayerFightGroup> recordListView = new List<UIPlayerFightGroup>();
	
	protected override void OnInitUIControlLogic ()
	{
		base.OnInitUIControlLogic ();
		
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(btnClose.onClick, OnReturn);
		
		recordPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RecordList/Panel");
		recordTable = uiPrefab.GetChildControl<UITable>("UISv_RecordList/Panel/UIGrid");
		
		recordListView.Clear();
		recordPrefab = uiPrefab.GetChildControl<Transform>("UISv_RecordList/Group_Record").gameObject;
		// The template stays hidden; rows are clones added under the table.
		recordPrefab.SetActive(false);
		
		subUIPanels.Add(recordPanel);
	}
		
	protected override void OnPreOpen ()
	{
		base.OnPreOpen ();
		
		EventDelegate.Add(Launch.OnClickReturn, DoClose);
	}
	
	protected override void OnOpen ()
	{
		base.OnOpen ();
		RefreshRecordList();
	}
			
	protected override void OnPreClose ()
	{
		base.OnPreClose ();
		EventDelegate.Remove(Launch.OnClickReturn, DoClose);
	}
	
	protected override void OnClose ()
	{
		base.OnClose ();
	}
		
	void RefreshRecordList()
	{
		for(int i=0; i<Singleton<GuildWarMgr>.Instance.fightRecord.Count; ++i)
		{
			if(i>=recordListView.Count)
			{
				UIPlayerFightGroup recordItem = new UIPlayerFightGroup();
				recordItem.InitGroup(NGUITools.AddChild(recordTable.gameObject, recordPrefab));
				recordListView.Add (recordItem);
			}
			// Reused rows hidden by an earlier refresh reappear because SetGroupValue activates
			// them for a non-null record.
			recordListView[i].SetGroupValue(Singleton<GuildWarMgr>.Instance.fightRecord[i]);
		}
		for(int i=Singleton<GuildWarMgr>.Instance.fightRecord.Count; i<recordListView.Count; ++i)
		{
			recordListView[i].parent.SetActive(false);
		}
		recordTable.Reposition();
	}
}
