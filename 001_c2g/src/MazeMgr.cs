/*
 * Holds the maze state received from the server and sends the maze requests. Init registers four
 * reply handlers that replace the player info, the floor list and the two treasure lists. The Send
 * methods only send on Launch.session, and their answers reach this state through those handlers.
 * Clear removes the handlers and resets the player info and the floors.
 */
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The maze (search level, replies 33/33 to 33/41): the player's place and energy, the floors of the
/// current palace with their monsters, and the treasures just fetched.
/// </summary>
public class MazeMgr : PluginSingleton<MazeMgr>
{
	public core.SearchLevelInfo.info mazeInfo = new core.SearchLevelInfo.info();

	public List<MazeLevelInfo> levelInfos = new List<MazeLevelInfo>();

	/// <summary>
	/// The floor being fought.
	/// </summary>
	public int curLevelID;

	/// <summary>
	/// Each treasure reply replaces this list whole; Clear leaves both treasure lists and
	/// curLevelID as they are.
	/// </summary>
	public List<RewardStruct> bigRewardList = new List<RewardStruct>();

	public List<RewardStruct> smallRewardList = new List<RewardStruct>();

	public void Init()
	{
		// Registered with true, unlike the windows' false, and removed only by Clear.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 35, S2123_SearchLevel_FetchBigTreasure, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 36, S2124_SearchLevel_FetchSmallTreasure, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 37, S2125_SearchLevel_PlayerInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 38, S2126_SearchLevel_LevelInfo, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 35, S2123_SearchLevel_FetchBigTreasure);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 36, S2124_SearchLevel_FetchSmallTreasure);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 37, S2125_SearchLevel_PlayerInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 38, S2126_SearchLevel_LevelInfo);
		// A fresh object rather than null, so code reading mazeInfo after Clear sees empty values.
		mazeInfo = new core.SearchLevelInfo.info();
		levelInfos.Clear();
	}

	/// <summary>
	/// The floor at a place of the map, or null.
	/// </summary>
	public MazeLevelInfo GetMonsterInfo(int _pos)
	{
		// Matches the floor's order field, not its index; the first match wins, and no match gives
		// null.
		return levelInfos.Find(l => l.order == _pos);
	}

	private void S2123_SearchLevel_FetchBigTreasure(NetworkPacket _msg)
	{
		c2g.S_SearchLevel_FetchBigTreasure.data data = _msg.GetPacketData<c2g.S_SearchLevel_FetchBigTreasure.data>();
		// The reply holds only a reward id; the items themselves come from RefReward.
		bigRewardList = RefReward.GetRewardList(data.rewardId);
	}

	private void S2124_SearchLevel_FetchSmallTreasure(NetworkPacket _msg)
	{
		c2g.S_SearchLevel_FetchSmallTreasure.data data = _msg.GetPacketData<c2g.S_SearchLevel_FetchSmallTreasure.data>();
		smallRewardList = RefReward.GetRewardList(data.rewardId);
	}

	private void S2125_SearchLevel_PlayerInfo(NetworkPacket _msg)
	{
		c2g.S_SearchLevel_PlayerInfo.data data = _msg.GetPacketData<c2g.S_SearchLevel_PlayerInfo.data>();
		// A reply without info keeps the previous state instead of clearing it.
		if (data.info != null)
		{
			mazeInfo = data.info;
		}
	}

	private void S2126_SearchLevel_LevelInfo(NetworkPacket _msg)
	{
		c2g.S_SearchLevel_LevelInfo.data data = _msg.GetPacketData<c2g.S_SearchLevel_LevelInfo.data>();
		// The floor list is rebuilt from scratch on each reply, so floors missing from the reply
		// are dropped.
		levelInfos.Clear();
		foreach (core.SearchLevelInfo.levelInfo level in data.levels)
		{
			MazeLevelInfo info = new MazeLevelInfo();
			info.refId = level.refId;
			// Reference data is looked up once per floor here and kept next to the server's live
			// state.
			info.levelData = RefSearchLevel.GetSearchLevel(level.refId);
			info.order = level.order;
			info.isSearched = level.isSearched;
			info.isCleared = level.isCleared;
			info.curHp = level.curHp;
			info.totalHp = level.totalHp;
			levelInfos.Add(info);
		}
	}

	public void Send_C2121_SearchLevel_OpenNewLevel()
	{
		// Sends and returns at once; nothing here waits for the reply.
		Launch.session.Send(make_C2121_SearchLevel_OpenNewLevel.Make());
	}

	public void Send_C2122_SearchLevel_OpenSmallLevel(int _levelId)
	{
		Launch.session.Send(make_C2122_SearchLevel_OpenSmallLevel.Make(_levelId));
	}

	public void Send_C2123_SearchLevel_FetchBigTreasure(int _palaceId)
	{
		Launch.session.Send(make_C2123_SearchLevel_FetchBigTreasure.Make(_palaceId));
	}

	public void Send_C2124_SearchLevel_FetchSmallTreasure(int _palaceId, int _pos)
	{
		Launch.session.Send(make_C2124_SearchLevel_FetchSmallTreasure.Make(_palaceId, _pos));
	}

	public void Send_C2125_SearchLevel_PlayerInfo()
	{
		Launch.session.Send(make_C2125_SearchLevel_PlayerInfo.Make());
	}

	public void Send_C2126_SearchLevel_LevelInfo()
	{
		Launch.session.Send(make_C2126_SearchLevel_LevelInfo.Make());
	}

	public void Send_C2129_SearchLevel_OpenPanel()
	{
		Launch.session.Send(make_C2129_SearchLevel_OpenPanel.Make());
	}
}
