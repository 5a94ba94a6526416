/*
 * Rebuilds the eight-player room from the server's room message and answers the bracket screens'
 * questions about it. SetData clears and refills the players, fights and rewards each time, and
 * each fight gets its round from ConvertTo as it is read. Every query then reads only these
 * collections, so before the first SetData they find nothing and return null, false or empty
 * lists. Player details come back through GetArenaInfo, which gives null for an unknown cid, and
 * every caller here checks for that.
 */
using System.Collections.Generic;

namespace Championship
{
	/// <summary>
	/// The eight-player room: its players in bracket order, its fights, events and rewards.
	/// </summary>
	public class RoomInfo
	{
		public long roomNo;

		public JBSRoomRound round;

		public List<long> playerCids = new List<long>();

		public Dictionary<long, ArenaInfo> players = new Dictionary<long, ArenaInfo>();

		public List<GroupInfo> groups = new List<GroupInfo>();

		public List<core.JinBiaoSai.roomEvent> eventList = new List<core.JinBiaoSai.roomEvent>();

		public List<RewardItem> rewards = new List<RewardItem>();

		public void SetData(core.JinBiaoSai.roomInfo _data)
		{
			roomNo = _data.roomNo;
			round = (JBSRoomRound)_data.round;
			playerCids.Clear();
			players.Clear();
			// Bracket order is the server's list order. A repeated cid replaces the earlier
			// dictionary entry but is still added to playerCids a second time.
			foreach (core.JinBiaoSai.contestantInfo c in _data.playerList)
			{
				ArenaInfo info = new ArenaInfo();
				info.cid = (int)c.cid;
				info.name = c.name;
				info.icon = c.icon;
				info.teamLevel = c.teamLv;
				info.vipLevel = c.vipLv;
				info.fightPower = c.fightpower;
				info.isSelf = c.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id;
				playerCids.Add(c.cid);
				players[c.cid] = info;
			}
			groups.Clear();
			foreach (core.JinBiaoSai.groupInfo g in _data.groupList)
			{
				GroupInfo info = new GroupInfo();
				info.SetData(g);
				groups.Add(info);
			}
			// A new list rather than a cleared one, so a list handed out before keeps the old
			// events.
			eventList = new List<core.JinBiaoSai.roomEvent>(_data.eventList);
			rewards.Clear();
			foreach (core.JinBiaoSai.rewardItem item in _data.rewardList)
			{
				rewards.Add(new RewardItem(item));
			}
		}

		/// <summary>
		/// Groups A to D fight 8 to 4, E and F 4 to 2, G the final.
		/// </summary>
		public static JBSRoomRound ConvertTo(JBSGroupNo _groupNo)
		{
			switch (_groupNo)
			{
				case JBSGroupNo.Group_8to4_A:
				case JBSGroupNo.Group_8to4_B:
				case JBSGroupNo.Group_8to4_C:
				case JBSGroupNo.Group_8to4_D:
					return JBSRoomRound.Round_8to4;
				case JBSGroupNo.Group_4to2_E:
				case JBSGroupNo.Group_4to2_F:
					return JBSRoomRound.Round_4to2;
				case JBSGroupNo.Group_Final_G:
					return JBSRoomRound.Round_Final;
			}
			// Any other group number has no round, for example a value the switch does not name.
			return JBSRoomRound.None;
		}

		public GroupInfo GetGroupInfo(JBSGroupNo _groupNo)
		{
			return groups.Find(g => g.groupNo == _groupNo);
		}

		public List<GroupInfo> GetRoundGroups(JBSRoomRound _round)
		{
			return groups.FindAll(g => g.round == _round);
		}

		/// <summary>
		/// The player's own fight of the current round, or null when he has none.
		/// </summary>
		public GroupInfo GetPlayerGroup(long _cid)
		{
			// Only the room's current round is searched. A cid of 0 never matches, because
			// HasPlayer rejects it.
			return groups.Find(g => g.round == round && g.HasPlayer(_cid));
		}

		public ArenaInfo GetArenaInfo(long _cid)
		{
			ArenaInfo info;
			// A missing cid leaves info at null.
			players.TryGetValue(_cid, out info);
			return info;
		}

		/// <summary>
		/// The decided fights of a round, in group order.
		/// </summary>
		public List<FightRecordInfo> GetFightRecordInfo(JBSRoomRound _round)
		{
			List<FightRecordInfo> list = new List<FightRecordInfo>();
			foreach (GroupInfo g in GetRoundGroups(_round))
			{
				// A winCid of 0 means the fight is not yet decided.
				if (g.winCid == 0L)
				{
					continue;
				}
				FightRecordInfo record = new FightRecordInfo();
				// For example, room 12 with a group whose number is 3 gives 123. Ids stay distinct
				// only while group numbers are below 10.
				record.fightId = roomNo * 10 + (int)g.groupNo;
				record.groupNo = g.groupNo;
				record.winner = GetArenaInfo(g.winCid);
				record.loser = GetArenaInfo(g.winCid == g.leftCid ? g.rightCid : g.leftCid);
				list.Add(record);
			}
			return list;
		}

		/// <summary>
		/// The player lost a fight of this room.
		/// </summary>
		public bool HasFailed()
		{
			long cid = Singleton<PlayerInforMgr>.Instance.playerInfo.id;
			// Only a decided fight that the player was in and did not win counts as a loss.
			return groups.Exists(g => g.winCid != 0L && g.HasPlayer(cid) && g.winCid != cid);
		}

		public bool IsChampion()
		{
			GroupInfo final = GetGroupInfo(JBSGroupNo.Group_Final_G);
			return final != null && final.winCid != 0L && final.winCid == Singleton<PlayerInforMgr>.Instance.playerInfo.id;
		}

		/// <summary>
		/// A line of the room's feed: who joined, or who beat whom.
		/// </summary>
		public string GetRoomEventDesc(core.JinBiaoSai.roomEvent _event)
		{
			ArenaInfo win = GetArenaInfo(_event.winCid);
			ArenaInfo left = GetArenaInfo(_event.leftCid);
			ArenaInfo right = GetArenaInfo(_event.rightCid);
			if ((JBSGroupEvent)_event.eventType == JBSGroupEvent.JBSEvent_Join)
			{
				return GameMessage.GetLang("Champion_Event_Join", left == null ? string.Empty : left.name);
			}
			// The loser is whichever side the winner is not.
			ArenaInfo lose = win == left ? right : left;
			// The round goes into the text as its enum's integer value.
			return GameMessage.GetLang("Champion_Event_Advance", win == null ? string.Empty : win.name, lose == null ? string.Empty : lose.name, (int)RoomInfo.ConvertTo((JBSGroupNo)_event.groupNo));
		}
	}
}
