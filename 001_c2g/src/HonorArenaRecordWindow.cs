/*
 * Lists the user's latest honor arena fights, at most ten, and lets each be replayed. Row proxies
 * are created on demand from a template row and reused across openings. Rows without a record are
 * hidden. The table sorts rows by GameObject name, and each proxy names its row so that newer
 * fights sort first. A replay request goes out from a row. The window's (23,9) handler then opens
 * the damage statistics window or shows a failure message.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using c2g;
using core;

public class HonorArenaRecordWindow : BaseWindowWrapper<HonorArenaRecordWindow>
{
	#region param
	private UIButton btnClose;
    #endregion

	private UITable table;
	private UIPanel panel;
	private GameObject prefab;

	private List<HonourRecordProxy> recordList = new List<HonourRecordProxy>();

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
        
		panel = uiPrefab.GetChildControl<UIPanel>("UISv_RecordList/Panel");
        table =  uiPrefab.GetChildControl<UITable>("UISv_RecordList/Panel/UIGrid");
		// Alphabetic sort relies on the row names set in HonourRecordProxy.SetGroupValue.
		table.sorting = UITable.Sorting.Alphabetic;
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
		prefab = panel.gameObject.GetChildControl<Transform>("Group_Record").gameObject;
		
		EventDelegate.Set(btnClose.onClick, DoClose);
		subUIPanels.Add(panel);
	}


	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 9, ReadGloryArenaFightReview);
	}


	protected override void OnPreClose()
	{
		base.OnPreClose();
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 9, ReadGloryArenaFightReview);
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		RefreshRecordList();

	}


	private void RefreshRecordList()
	{
		// Caps the shown records at ten. The first loop adds proxies up to that count and the
		// second fills them.
		int num = Mathf.Min(10, HonorArenaMgr.Instance.recordList.Count);
		for (int i = recordList.Count; i < num; i++)
		{
			recordList.Add(AddGroup());
		}
		for (int i = 0; i != num; i++)
		{
			recordList[i].SetGroupValue(HonorArenaMgr.Instance.recordList[i]);
		}
		// Hides proxies beyond the manager's record count: with 4 records and 6 proxies, proxies 4
		// and 5 get null and hide.
		for (int i = HonorArenaMgr.Instance.recordList.Count; i < this.recordList.Count; i++)
		{
			recordList[i].SetGroupValue(null);
		}
		// Repositions the table so new, refilled or hidden rows are laid out and sorted again.
		table.repositionNow = true;
	}


	private HonourRecordProxy AddGroup()
	{
		HonourRecordProxy honourRecordProxy = new HonourRecordProxy();
		GameObject o = NGUITools.AddChild(table.gameObject, prefab);
		honourRecordProxy.InitGroup(o);
		return honourRecordProxy;
	}


	private void ReadGloryArenaFightReview(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_ReadGloryArenaFightReview.data packetData = _msg.GetPacketData<c2g.S_ReadGloryArenaFightReview.data>();
		if (packetData.result == core.ProtoEnum.GloryResult.Glory_Success)
		{
			BaseWindowWrapper<ArenaDamageStatisticsWindow>.instance.OpenRecoredInfo(packetData.fightReview, true);
		}
		else
		{
			GameMessage.ShowMessage("ReadAreanRecordFail");
		}
	}



}
