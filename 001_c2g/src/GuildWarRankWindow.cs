/*
 * Shows guild and individual guild war rankings in one scroll view, switched by two toggles.
 * Opening registers two packet handlers and requests both lists. The handlers ignore their packet
 * and rebuild rows from GuildWarMgr's cached lists, so the toggle callbacks reuse them with null
 * to redraw a tab. Closing unregisters both handlers.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CrystalNetClient;

public class GuildWarRankWindow : BaseWindowWrapper<GuildWarRankWindow> {
	UIButton btnClose;
	
	UITable tableGuild;
	UITable tableSingle;
	
	UIPanel panel;
	UIScrollView scroll;
	
	GameObject guildTemp;
	GameObject singleTemp;
	
	UILabelEx myGuildRank;
	UILabelEx mySingleRank;
	
	UIToggle toggleGuild;
	UIToggle toggleSingle;
	
	/// <summary>
	/// Row pools that grow as needed; surplus rows are hidden, never destroyed.
	/// </summary>
	List<GuilWarRankGroup> guildRankList = new List<GuilWarRankGroup>();
	List<SingleRankGroup> singleRankList = new List<SingleRankGroup>();
		
	protected override void OnInitUIControlLogic ()
	{
		base.OnInitUIControlLogic ();

        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(btnClose.onClick, OnReturn);
		
		guildRankList.Clear();
		singleRankList.Clear();
		tableGuild = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGuildGrid");
		tableSingle = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UISingleGrid");
		guildTemp = uiPrefab.GetChildControl<Transform>("UISv_RankList/Group_Rank").gameObject;
		singleTemp = uiPrefab.GetChildControl<Transform>("UISv_RankList/Group_Player").gameObject;
		guildTemp.SetActive(false);
		// Templates stay hidden; rows are clones added under each table.
		singleTemp.SetActive(false);
		myGuildRank = uiPrefab.GetChildControl<UILabelEx>("Lbl_GuildRank");
		mySingleRank = uiPrefab.GetChildControl<UILabelEx>("Lbl_SingleRank");
		toggleGuild = uiPrefab.GetChildControl<UIToggle>("Tge_Guild");
        EventDelegate.Add(toggleGuild.onChange, ChangeToGuild);
		toggleSingle = uiPrefab.GetChildControl<UIToggle>("Tge_Player");
        EventDelegate.Add(toggleSingle.onChange, ChangeToSingle);
		panel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
		scroll = uiPrefab.GetChildControl<UIScrollView>("UISv_RankList/Panel");
		
		subUIPanels.Add(panel);
	}
		
	protected override void OnPreOpen ()
	{
		base.OnPreOpen ();

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 51, S0a33_GuildRankList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 52, S0a34_PlayerRankList, false);

        EventDelegate.Add(Launch.OnClickReturn, DoClose);

        Singleton<GuildWarMgr>.Instance.Send_GuildWarRankList();
        Singleton<GuildWarMgr>.Instance.Send_GuildWarSingleRankList();
	}
	
	protected override void OnOpen ()
	{
		base.OnOpen ();
		
		// Selects the guild tab each time the window opens.
		toggleGuild.value = true;
	}
		
	protected override void OnPreClose ()
	{
		base.OnPreClose ();
				
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 51, S0a33_GuildRankList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 52, S0a34_PlayerRankList);

        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
	}
	
	protected override void OnClose ()
	{
		base.OnClose ();
	}
	
	void ChangeToGuild()
	{
		// onChange fires for both turning on and off; only turning on redraws.
		if(!toggleGuild.value)
		{
			return;
		}
		// Passing null is fine because the handler never reads its packet.
		S0a33_GuildRankList(null);
		
		tableGuild.Reposition();
		// Scrolls back to the top so the new tab does not open mid-list.
		scroll.ResetPosition();
	}
	
	void ChangeToSingle()
	{
		if(!toggleSingle.value)
		{
			return;
		}
		S0a34_PlayerRankList(null);
		
		tableSingle.Reposition();
		scroll.ResetPosition();
	}
	
	void S0a33_GuildRankList(NetworkPacket _msg)
	{
		// A rank of 0 or below clears the label; otherwise it shows the localized prefix followed
		// by the number.
		myGuildRank.text = Singleton<GuildWarMgr>.Instance.myGuildSelfRank <= 0 ? string.Empty : GameMessage.GetLang("Rank") + Singleton<GuildWarMgr>.Instance.myGuildSelfRank;
		
		for(int i=0; i<Singleton<GuildWarMgr>.Instance.guildRankSingleList.Count; ++i)
		{
			if(i>=guildRankList.Count)
			{
				GuilWarRankGroup guildItem = new GuilWarRankGroup();
				guildItem.InitGroup(NGUITools.AddChild(tableGuild.gameObject, guildTemp));
				guildRankList.Add (guildItem);
			}
			guildRankList[i].SetGroupValue(Singleton<GuildWarMgr>.Instance.guildRankSingleList[i]);
		}
		for(int i=Singleton<GuildWarMgr>.Instance.guildRankSingleList.Count; i<guildRankList.Count; ++i)
		{
			guildRankList[i].parent.SetActive(false);
		}
		tableGuild.Reposition();
	}
	
	/// <summary>
	/// Mirrors S0a33_GuildRankList for the individual list and its own label, table and row pool.
	/// </summary>
	void S0a34_PlayerRankList(NetworkPacket _msg)
	{
		mySingleRank.text = Singleton<GuildWarMgr>.Instance.mySingleSelfRank <= 0 ? string.Empty : GameMessage.GetLang("Rank") + Singleton<GuildWarMgr>.Instance.mySingleSelfRank;
		
		for(int i=0; i<Singleton<GuildWarMgr>.Instance.singleRankSingleList.Count; ++i)
		{
			if(i>=singleRankList.Count)
			{
				SingleRankGroup singleItem = new SingleRankGroup();
				singleItem.InitGroup(NGUITools.AddChild(tableSingle.gameObject, singleTemp));
				singleRankList.Add (singleItem);
			}
			singleRankList[i].SetGroupValue(Singleton<GuildWarMgr>.Instance.singleRankSingleList[i]);
		}
		for(int i=Singleton<GuildWarMgr>.Instance.singleRankSingleList.Count; i<singleRankList.Count; ++i)
		{
			singleRankList[i].parent.SetActive(false);
		}
		tableSingle.Reposition();
	}
}
