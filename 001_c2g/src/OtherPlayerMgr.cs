using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Other players' teams as the server sends them (reply 6/52), by player and team type, for the
/// screens that show or fight them.
/// </summary>
public class OtherPlayerMgr : Singleton<OtherPlayerMgr>
{
	/// <summary>
	/// Run once after each team reply.
	/// </summary>
	public List<EventDelegate> GetPlayerInfoCall = new List<EventDelegate>();

	private Dictionary<long, Dictionary<TeamType, OtherPlayerTeamData>> players = new Dictionary<long, Dictionary<TeamType, OtherPlayerTeamData>>();

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 52, OnQueryArenaTeamInfo, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 52, OnQueryArenaTeamInfo);
		players.Clear();
		GetPlayerInfoCall.Clear();
	}

	private void OnQueryArenaTeamInfo(NetworkPacket _msg)
	{
		c2g.S_QueryArenaTeamInfo.data data = _msg.GetPacketData<c2g.S_QueryArenaTeamInfo.data>();
		if (data.success && data.teamInfo != null)
		{
			OtherPlayerTeamData team = new OtherPlayerTeamData();
			team.SetData(data.teamInfo);
			Dictionary<TeamType, OtherPlayerTeamData> teams;
			if (!players.TryGetValue(data.cId, out teams))
			{
				teams = new Dictionary<TeamType, OtherPlayerTeamData>();
				players.Add(data.cId, teams);
			}
			teams[(TeamType)data.teamIndex] = team;
		}
		EventDelegate.Execute(GetPlayerInfoCall);
	}

	private OtherPlayerTeamData GetTeam(long _cid, TeamType _type)
	{
		Dictionary<TeamType, OtherPlayerTeamData> teams;
		OtherPlayerTeamData team = null;
		if (players.TryGetValue(_cid, out teams))
		{
			teams.TryGetValue(_type, out team);
		}
		return team;
	}

	/// <summary>
	/// Null until the team has been received. _any also takes another team type of the player.
	/// </summary>
	public CardTeamData GetCardTeamData(long _cid, TeamType _type, bool _any = false)
	{
		OtherPlayerTeamData team = GetTeam(_cid, _type);
		if (team == null && _any && players.ContainsKey(_cid))
		{
			foreach (OtherPlayerTeamData other in players[_cid].Values)
			{
				team = other;
				break;
			}
		}
		return team == null ? null : team.teamData;
	}

	/// <summary>
	/// The player as his last received team shows him; null until one arrives.
	/// </summary>
	public ArenaFightInfo GetArenaInfo(long _cid)
	{
		Dictionary<TeamType, OtherPlayerTeamData> teams;
		if (players.TryGetValue(_cid, out teams))
		{
			foreach (OtherPlayerTeamData team in teams.Values)
			{
				return team.fightInfo;
			}
		}
		return null;
	}

	public void Send_QueryOtherPlayerInfo(long _cid, TeamType _type)
	{
		c2g.C_QueryArenaTeamInfo.data form = new c2g.C_QueryArenaTeamInfo.data();
		form.cId = _cid;
		form.teamIndex = (int)_type;
		Launch.session.Send(NetworkPacket.Make(6, 52, form));
	}

	/// <summary>
	/// Asks how many friendly duels are left today; _fight spends one.
	/// </summary>
	public void Send_FriendFightNum(bool _fight)
	{
		c2g.C_FriendFightNum.data form = new c2g.C_FriendFightNum.data();
		form.fight = _fight;
		Launch.session.Send(NetworkPacket.Make(5, 54, form));
	}
}
