/*
 * Holds the client's copy of the normal arena and exchanges it with the server. Each Send_ method
 * builds a request and sends it on opcode 6 with its own subcode. The handler that Init registers
 * on the matching subcode fills the fields that windows read. Clear unregisters the same handlers
 * and empties every list, so a new session starts with no stale data. The static tables turn a
 * score into a grade, and a grade into its icon, material and name, all indexed alike.
 */
using System.Collections.Generic;
using UnityEngine;
using CrystalNetClient;

/// <summary>
/// The normal arena: the player's standing, the opponents to challenge, the rank lists and the fight
/// records, and the arena's grades by score. The replies come on opcode 6.
/// </summary>
public class ArenaMgr : Singleton<ArenaMgr>
{
	/// <summary>
	/// The least score of each grade; the last grade has no upper end.
	/// </summary>
	public static readonly int[] ArenaGradeScore = new int[11] { 0, 1100, 1200, 1300, 1400, 1500, 1650, 1800, 2000, 2200, 2500 };

	/// <summary>
	/// Indexed by grade like ArenaGradeScore, so these tables must keep the same length as it.
	/// </summary>
	public static readonly string[] ArenaGradeIcon = new string[11] { "ArenaGrade0", "ArenaGrade1", "ArenaGrade2", "ArenaGrade3", "ArenaGrade4", "ArenaGrade5", "ArenaGrade6", "ArenaGrade7", "ArenaGrade8", "ArenaGrade9", "ArenaGrade10" };

	public static readonly string[] ArenaGradeMat = new string[11] { "ArenaGradeMat0", "ArenaGradeMat1", "ArenaGradeMat2", "ArenaGradeMat3", "ArenaGradeMat4", "ArenaGradeMat5", "ArenaGradeMat6", "ArenaGradeMat7", "ArenaGradeMat8", "ArenaGradeMat9", "ArenaGradeMat10" };

	/// <summary>
	/// Places 1 to 3 have a cup; index 0 is not a place.
	/// </summary>
	public static readonly string[] ArenaRankIcon = new string[4] { "ArenaRankBg", "ArenaRank1", "ArenaRank2", "ArenaRank3" };

	/// <summary>
	/// The grades' names in the player's language.
	/// </summary>
	public static string[] ArenaGradeLabel
	{
		get
		{
			// Each read builds a new array and looks up all eleven names again.
			string[] labels = new string[ArenaGradeScore.Length];
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i] = GameMessage.GetLang("ArenaGrade_" + i);
			}
			return labels;
		}
	}

	/// <summary>
	/// The opponent refreshes left for the day, set from each refresh reply.
	/// </summary>
	public int refreshCount = 0;
	/// <summary>
	/// Cleared at the start of each record reply, and set again when that reply holds a new record
	/// that matches.
	/// </summary>
	public bool needShowRecordFlag = false;
	public PlayerArenaInfo playerArenaInfo = new PlayerArenaInfo();
	public List<ArenaOpponentInfo> opponentList = new List<ArenaOpponentInfo>();
	public List<ArenaRecordInfo> recordList = new List<ArenaRecordInfo>();
	public List<ArenaOpponentInfo> currentRank = new List<ArenaOpponentInfo>();
	public List<ArenaOpponentInfo> backRank = new List<ArenaOpponentInfo>();
	public List<ArenaOpponentInfo> currentSingleRank = new List<ArenaOpponentInfo>();
	public List<ArenaOpponentInfo> backSingleRank = new List<ArenaOpponentInfo>();

	/// <summary>
	/// The highest grade whose least score the score reaches.
	/// </summary>
	public static int GetArenaGrade(long _score)
	{
		// The loop keeps the last step reached. 1450 passes 1100 to 1400 and stops at 1500, which
		// gives grade 4. Scores below 1100, negatives included, give grade 0, and 2500 or more
		// gives grade 10.
		int grade = 0;
		for (int i = 1; i < ArenaGradeScore.Length; i++)
		{
			if (_score >= ArenaGradeScore[i])
			{
				grade = i;
			}
		}
		return grade;
	}

	/// <summary>
	/// The score that reaches the next grade; past the last grade, int.MaxValue.
	/// </summary>
	public static int GetArenaUpgradeScore(int _grade)
	{
		// Grade 4 gives 1500; grade 10 and above give int.MaxValue.
		return _grade + 1 < ArenaGradeScore.Length ? ArenaGradeScore[_grade + 1] : int.MaxValue;
	}

	public static string GetArenaGradeName(int _grade)
	{
		// The grade is clamped to 0..10, so an out-of-range grade shows the lowest or the highest
		// name.
		return ArenaGradeLabel[Mathf.Clamp(_grade, 0, ArenaGradeScore.Length - 1)];
	}

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 1, OnGetPlayerArenaInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 5, OnGetRankList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 6, OnGetRankList_Single, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 17, OnGetRecordList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 18, OnReadArenaFightReview, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 33, OnGetOpponentList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 34, OnGetResetFightCD, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 1, OnGetPlayerArenaInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 5, OnGetRankList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 6, OnGetRankList_Single);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 17, OnGetRecordList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 18, OnReadArenaFightReview);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 33, OnGetOpponentList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 34, OnGetResetFightCD);
		playerArenaInfo = new PlayerArenaInfo();
		opponentList.Clear();
		recordList.Clear();
		currentRank.Clear();
		backRank.Clear();
		currentSingleRank.Clear();
		backSingleRank.Clear();
	}

	private void OnGetPlayerArenaInfo(NetworkPacket _msg)
	{
		c2g.S_QueryPlayerArenaInfo.data data = _msg.GetPacketData<c2g.S_QueryPlayerArenaInfo.data>();
		PlayerInfo playerInfo = Singleton<PlayerInforMgr>.Instance.playerInfo;
		// Replies about other players are ignored. Only the player's own info is stored, with the
		// name, team level and VIP level taken from PlayerInforMgr.
		if (data.cId == playerInfo.id)
		{
			playerArenaInfo.SetData(data, playerInfo.name, playerInfo.teamLevel, playerInfo.vipLevel.VIPLevel);
		}
	}

	/// <summary>
	/// Places are the positions in the reply, first place first.
	/// </summary>
	private static void FillRank(List<ArenaOpponentInfo> _list, List<core.PlayerRankInfo.data> _data)
	{
		_list.Clear();
		for (int i = 0; i < _data.Count; i++)
		{
			ArenaOpponentInfo info = new ArenaOpponentInfo();
			info.SetData(_data[i]);
			// Ranks come from order alone: the third entry is ranked 3, whatever the entry itself
			// carries.
			info.ranking = i + 1;
			_list.Add(info);
		}
	}

	private void OnGetRankList(NetworkPacket _msg)
	{
		c2g.S_QueryArenaRankingList.data data = _msg.GetPacketData<c2g.S_QueryArenaRankingList.data>();
		// Both lists of each reply, current and bak, are refilled from scratch.
		FillRank(currentRank, data.current);
		FillRank(backRank, data.bak);
	}

	private void OnGetRankList_Single(NetworkPacket _msg)
	{
		c2g.S_QueryArenaRankingList.data data = _msg.GetPacketData<c2g.S_QueryArenaRankingList.data>();
		FillRank(currentSingleRank, data.current);
		FillRank(backSingleRank, data.bak);
	}

	/// <summary>
	/// The red mark shows while a defence lost since the player last looked is in the list.
	/// </summary>
	private void OnGetRecordList(NetworkPacket _msg)
	{
		c2g.S_QueryArenaFightReviewList.data data = _msg.GetPacketData<c2g.S_QueryArenaFightReviewList.data>();
		// The key holds the player id, so each account on the device keeps its own last-seen time.
		string key = Singleton<PlayerInforMgr>.Instance.playerInfo.id + "ArenaRecordFinalTime";
		// Without a saved time, 0 is used, so on the first look every record with result 1 and
		// fight type 1 raises the mark.
		long oldTime = LocalSave.HasKey(key) ? long.Parse(LocalSave.GetString(key)) : 0;
		long newTime = oldTime;
		recordList.Clear();
		needShowRecordFlag = false;
		foreach (core.FightReviewInfo.summary review in data.reviews)
		{
			ArenaRecordInfo record = new ArenaRecordInfo();
			record.SetData(review);
			recordList.Add(record);
			if (review.saveTime > oldTime && record.result == 1 && record.fightType == 1)
			{
				needShowRecordFlag = true;
			}
			// newTime ends as the newest save time seen, never below the stored one.
			newTime = System.Math.Max(newTime, review.saveTime);
		}
		recordList.Sort(ArenaRecordInfo.CompareRecord);
		if (needShowRecordFlag)
		{
			// The time is saved only when the mark was raised, so a list with no new matching
			// record leaves the stored time where it was.
			LocalSave.SetString(key, newTime.ToString());
		}
	}

	private void OnReadArenaFightReview(NetworkPacket _msg)
	{
		c2g.S_ReadArenaFightReview.data data = _msg.GetPacketData<c2g.S_ReadArenaFightReview.data>();
		if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			BaseWindowWrapper<ArenaDamageStatisticsWindow>.instance.OpenRecoredInfo(data.fightReview);
		}
		else
		{
			GameMessage.ShowMessage("ReadAreanRecordFail");
		}
	}

	/// <summary>
	/// Three refreshes a day; the reply counts those used.
	/// </summary>
	private void OnGetOpponentList(NetworkPacket _msg)
	{
		c2g.S_RefreshArenaDefenders.data data = _msg.GetPacketData<c2g.S_RefreshArenaDefenders.data>();
		// With 1 refresh used, the player has 2 left; the field holds what remains, not what was
		// used.
		refreshCount = 3 - data.refreshCount;
		opponentList.Clear();
		foreach (core.PlayerRankInfo.data defender in data.defenders)
		{
			ArenaOpponentInfo info = new ArenaOpponentInfo();
			info.SetData(defender);
			opponentList.Add(info);
		}
		// Opponents are sorted with ArenaInfo.AscendingOrder, so windows show them in that order
		// rather than in the server's.
		opponentList.Sort(ArenaInfo.AscendingOrder);
	}

	private void OnGetResetFightCD(NetworkPacket _msg)
	{
		c2g.S_ResetArenaFightCooldown.data data = _msg.GetPacketData<c2g.S_ResetArenaFightCooldown.data>();
		// Only the low-VIP result shows a message; other results get no handling here.
		if (data.res == core.ProtoEnum.GeneralErrorResult.LOW_VIP_LEVEL)
		{
			GameMessage.ShowMessage("LowVipLevel");
		}
	}

	private static void Send(int _subcode, ProtoBuf.IExtensible _form)
	{
		// Goes through Launch.session, not the MJSession that the logins use.
		Launch.session.Send(NetworkPacket.Make(6, _subcode, _form));
	}

	public void Send_RequirePlayerArenaInfo()
	{
		c2g.C_QueryPlayerArenaInfo.data form = new c2g.C_QueryPlayerArenaInfo.data();
		form.cId = Singleton<PlayerInforMgr>.Instance.playerInfo.id;
		Send(1, form);
	}

	public void Send_RequireRankList()
	{
		Send(5, new c2g.C_QueryArenaRankingList.data());
	}

	public void Send_RequireRankList_Single()
	{
		Send(6, new c2g.C_QueryArenaRankingList.data());
	}

	public void Send_RequireRecordList()
	{
		c2g.C_QueryArenaFightReviewList.data form = new c2g.C_QueryArenaFightReviewList.data();
		form.cId = Singleton<PlayerInforMgr>.Instance.playerInfo.id;
		Send(17, form);
	}

	public void Send_ReadArenaFightReview(long _cid, long _fightId)
	{
		c2g.C_ReadArenaFightReview.data form = new c2g.C_ReadArenaFightReview.data();
		form.cId = _cid;
		form.fightId = _fightId;
		Send(18, form);
	}

	public void Send_RefreshOppnentList(bool _reload)
	{
		c2g.C_RefreshArenaDefenders.data form = new c2g.C_RefreshArenaDefenders.data();
		form.reload = _reload;
		Send(33, form);
	}

	public void Send_ResetArenaFightCD()
	{
		Send(34, new c2g.C_ResetArenaFightCooldown.data());
	}

	public void Send_ResetArenaFightCount()
	{
		Send(35, new c2g.C_ResetArenaDailyFightCount.data());
	}
}
