/*
 * Caches a hero-trial activity for the UI and exchanges its network messages. Init registers five
 * handlers under message group 32 and Clear removes the same five. Those handlers copy server
 * replies into the public fields, and the Send methods issue the matching queries. The panel reply
 * sets heroRefID, which GetHeroStoryLevelList then uses as a filter. It also rebuilds the four
 * difficulty reward lists into per-rank entries sorted by RankRewardInfo.SortRankReward.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using c2g;
public class HeroStoryLevelMgr : Singleton<HeroStoryLevelMgr>
{
	/// <summary>
	/// Taken from the panel reply's multipleCard field; until that reply arrives it stays 0, so the
	/// level list only matches rows whose HeroRefID is 0.
	/// </summary>
	public int heroRefID;
	public int myRank;
	public long myScore;
	/// <summary>
	/// Stays -1 until a reply arrives; the panel reply writes levelID here, and the chapter-update
	/// reply later overwrites it with a chapter number.
	/// </summary>
	public int levelProgress = -1;
	
	public global::core.TDCActivityInfo.info heroStoryInfo = new global::core.TDCActivityInfo.info();			// 活动信息
	public List<RankRewardInfo> rankEasy = new List<RankRewardInfo>();											// 简单奖励
	public List<RankRewardInfo> rankNormal = new List<RankRewardInfo>();										// 普通奖励
	public List<RankRewardInfo> rankHard = new List<RankRewardInfo>();											// 困难奖励
	public List<RankRewardInfo> rankExpert = new List<RankRewardInfo>();										// 专家奖励
	
	public List<ArenaOpponentInfo> rankList = new List<ArenaOpponentInfo>();									// 排行榜数据
	
	/// <summary>
	/// Replaced by the reply's own list object on each panel reply, not copied item by item.
	/// </summary>
	public List<global::core.HSActivityAward.data> rewardDiff = new List<core.HSActivityAward.data>();			// 难度奖励
	public List<global::core.HeroStoryRecord.data> recordList = new List<core.HeroStoryRecord.data>();			// 记录

	//----------------------------------------------------------
	public HeroStoryLevelMgr()
	{
	}
	
	// 初始化
	public void Init()
	{
		// Each id here has a matching unregister call in Clear with the same group, id and method.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 0, S2000_HeroStoryActivityPanal, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 3, S2003_UpdateChapter, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 4, S2004_QueryRankList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 5, S2005_QueryHeroStoryRecord, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 6, S2006_PickUpHeroStoryReward, true);
	}
	
	// 清除
	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 0, S2000_HeroStoryActivityPanal);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 3, S2003_UpdateChapter);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 4, S2004_QueryRankList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 5, S2005_QueryHeroStoryRecord);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 6, S2006_PickUpHeroStoryReward);
	}

	/// <summary>
	/// 返回需要副本列表
	/// </summary>
	public List<RefHeroStoryLevel> GetHeroStoryLevelList(int _chapter)
	{
		// Scans every RefHeroStoryLevel row and keeps those matching both the current hero and the
		// chapter; returns an empty list when nothing matches.
		List<RefHeroStoryLevel> refList = new List<RefHeroStoryLevel>();
		
		var refIter = SQLDataBase<int, RefHeroStoryLevel>.GetAll();
		foreach(var info in refIter)
		{
			if(info.HeroRefID == heroRefID && info.Chapter == _chapter)
			{
				refList.Add(info);
			}
		}
		
		return refList;
	}

	// 英雄的试炼活动面板
	private void S2000_HeroStoryActivityPanal(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_HeroStoryActivityPanal.data info = _msg.GetPacketData<c2g.S_HeroStoryActivityPanal.data>();
		// These assignments take effect before the reward lists are rebuilt, so the lists and the
		// progress come from the same reply.
		heroStoryInfo = info.info;
		levelProgress = info.info.levelID;
		heroRefID = info.info.multipleCard;
		rewardDiff = info.finishAwards;
		
		#region 难度奖励
		// Each band expands into one entry per rank up to the ActivityMaxReward cap, plus one
		// range entry when the whole band starts above the cap. With a cap of 10, band 3–5 gives
		// ranks 3, 4 and 5, and band 11–20 gives one 11–20 entry. Band 8–20 gives only ranks 8, 9
		// and 10, because 8 is not above the cap. Clearing first keeps repeated panel replies from
		// stacking duplicates.
		rankEasy.Clear();
		for (int i = 0; i < info.rankAwards.easyRankList.Count; ++i)
		{
			core.HSActivityAward.data rank = info.rankAwards.easyRankList[i];
			for (int j = rank.minScore; j <= Mathf.Min(rank.maxScore, GeneralDefine.Instance.ActivityMaxReward); ++j)
			{
				RankRewardInfo _rankReward = new RankRewardInfo();
				_rankReward.SetData(rank.itemList, j);
				rankEasy.Add(_rankReward);
			}
			if (rank.minScore > GeneralDefine.Instance.ActivityMaxReward)
			{
				RankRewardInfo _rankReward = new RankRewardInfo();
				_rankReward.SetData(info.rankAwards.easyRankList[i].itemList, rank.minScore, rank.maxScore);
				rankEasy.Add(_rankReward);
			}
		}
		// The entries are sorted after all bands are added, because the server's band order is not
		// relied on.
		rankEasy.Sort(RankRewardInfo.SortRankReward);

		// Normal difficulty uses the same expansion and sort as easy.
		rankNormal.Clear();
		for (int i = 0; i < info.rankAwards.normalRankList.Count; ++i)
		{
			core.HSActivityAward.data rank = info.rankAwards.normalRankList[i];
			for (int j = rank.minScore; j <= Mathf.Min(rank.maxScore, GeneralDefine.Instance.ActivityMaxReward); ++j)
			{
				RankRewardInfo _rankReward = new RankRewardInfo();
				_rankReward.SetData(rank.itemList, j);
				rankNormal.Add(_rankReward);
			}
			if (rank.minScore > GeneralDefine.Instance.ActivityMaxReward)
			{
				RankRewardInfo _rankReward = new RankRewardInfo();
				_rankReward.SetData(info.rankAwards.normalRankList[i].itemList, rank.minScore, rank.maxScore);
				rankNormal.Add(_rankReward);
			}
		}
		rankNormal.Sort(RankRewardInfo.SortRankReward);

		// Hard difficulty uses the same expansion and sort as easy.
		rankHard.Clear();
		for (int i = 0; i < info.rankAwards.hardRankList.Count; ++i)
		{
			core.HSActivityAward.data rank = info.rankAwards.hardRankList[i];
			for (int j = rank.minScore; j <= Mathf.Min(rank.maxScore, GeneralDefine.Instance.ActivityMaxReward); ++j)
			{
				RankRewardInfo _rankReward = new RankRewardInfo();
				_rankReward.SetData(rank.itemList, j);
				rankHard.Add(_rankReward);
			}
			if (rank.minScore > GeneralDefine.Instance.ActivityMaxReward)
			{
				RankRewardInfo _rankReward = new RankRewardInfo();
				_rankReward.SetData(info.rankAwards.hardRankList[i].itemList, rank.minScore, rank.maxScore);
				rankHard.Add(_rankReward);
			}
		}
		rankHard.Sort(RankRewardInfo.SortRankReward);

		// Expert difficulty uses the same expansion and sort as easy.
		rankExpert.Clear();
		for (int i = 0; i < info.rankAwards.expertRankList.Count; ++i)
		{
			core.HSActivityAward.data rank = info.rankAwards.expertRankList[i];
			for (int j = rank.minScore; j <= Mathf.Min(rank.maxScore, GeneralDefine.Instance.ActivityMaxReward); ++j)
			{
				RankRewardInfo _rankReward = new RankRewardInfo();
				_rankReward.SetData(rank.itemList, j);
				rankExpert.Add(_rankReward);
			}
			if (rank.minScore > GeneralDefine.Instance.ActivityMaxReward)
			{
				RankRewardInfo _rankReward = new RankRewardInfo();
				_rankReward.SetData(info.rankAwards.expertRankList[i].itemList, rank.minScore, rank.maxScore);
				rankExpert.Add(_rankReward);
			}
		}
		rankExpert.Sort(RankRewardInfo.SortRankReward);
		#endregion
	}

	/// <summary>
	/// 章节进度更新
	/// </summary>
	/// <param name="_msg"></param>
	private void S2003_UpdateChapter(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_UpdateChapter.data info = _msg.GetPacketData<c2g.S_UpdateChapter.data>();
		levelProgress = info.chapter;
	}

	#region 演武排行榜
	
	// 排行榜
	private void S2004_QueryRankList(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_QueryRankList.data info = _msg.GetPacketData<c2g.S_QueryRankList.data>();
		// On failure the earlier myRank, myScore and rankList are left unchanged and only the
		// error code is shown.
		if (info.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			myRank = info.myRank;
			myScore = info.myScore;
			rankList.Clear();
			for (int i = 0; i < info.rankList.Count; i++)
			{
				// This cap comes from RefGeneral with a fallback of 100, not from GeneralDefine as
				// in the panel handler. Rows ranked above it, or with a score of zero or less, are
				// dropped, but myRank and myScore are still taken as sent.
				if (info.rankList[i].rank > RefGeneral.GetIntValue("ActivityMaxReward", 100))
				{
					continue;	
				}
				if (info.rankList[i].score <= 0)
				{
					continue;
				}
				ArenaOpponentInfo _list = new ArenaOpponentInfo();
				_list.SetData(info.rankList[i]);
				rankList.Add(_list);
			}
		}
		else
		{
			GameMessage.ShowMessage(info.ret.ToString());
		}
	}
	
	#endregion
	
	#region 英雄试炼记录
	
	// 试炼记录
	private void S2005_QueryHeroStoryRecord(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_QueryHeroStoryRecord.data info = _msg.GetPacketData<c2g.S_QueryHeroStoryRecord.data>();	
		// Replaced by the reply's list object; nothing is merged with the earlier records.
		recordList = info.recordList;
	}
	
	#endregion

	// 试炼领取奖励
	private void S2006_PickUpHeroStoryReward(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_PickUpHeroStoryReward.data info = _msg.GetPacketData<c2g.S_PickUpHeroStoryReward.data>();	
		// A successful reply changes no state here.
		if (info.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(info.ret.ToString());
		}
	}
	
	#region 发送消息
	
	/// <summary> 查询英雄的试炼排行榜 </summary>
	public void Send_C2004_QueryRankList(int _diff)
	{
		// The reply is handled by S2004_QueryRankList, which needs Init to have run.
		Launch.session.Send(make_C2004_QueryRankList.Make(_diff));
	}
	
	/// <summary> 查询英雄的试炼记录 </summary>
	public void Send_C2005_QueryHeroStoryRecord()
	{
		// The reply replaces recordList in S2005_QueryHeroStoryRecord.
		Launch.session.Send(make_C2005_QueryHeroStoryRecord.Make());		
	}

	/// <summary> 英雄的试炼领取累计奖励
	public void Send_C2006_PickUpHeroStoryReward(int _diff)
	{
		// Only failures from this request produce visible output, through
		// S2006_PickUpHeroStoryReward.
		Launch.session.Send(make_C2006_PickUpHeroStoryReward.Make(_diff));
	}
	#endregion
}
