/*
 * Holds the client's sky-arena state as the server reports it and sends the arena's requests. Init
 * registers handlers for panel refreshes and the defender list, and Clear unregisters them and
 * resets the state. A panel reply is merged into the stored info, result, prizes and current
 * defender. A defender reply rebuilds the list that the name lookups search by cid.
 */
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The sky arena (opcode 13): the player's run (status, fights left, wins), the last fight's result,
/// the prizes of the win streak, and the defenders to choose from.
/// </summary>
public class SkyArenaMgr : Singleton<SkyArenaMgr>
{
	/// <summary>
	/// Replaced whole by a panel reply that carries info; otherwise kept.
	/// </summary>
	public core.TJArenaInfo.data skyArenaData = new core.TJArenaInfo.data();

	/// <summary>
	/// Keeps the last result that isn't NONE: a reply with NONE leaves it as it was.
	/// </summary>
	public core.ProtoEnum.TJArenaFightResult result = core.ProtoEnum.TJArenaFightResult.TJARENA_FIGHT_NONE;

	public List<core.FightPrize.data> winCountPrize = new List<core.FightPrize.data>();

	/// <summary>
	/// The window has drawn the win count once since it opened.
	/// </summary>
	public bool initWinNum;

	/// <summary>
	/// The cid of the current defender, overwritten by every panel reply; the name getters look it
	/// up in defenders.
	/// </summary>
	public long curDefenderId;

	public List<ArenaOpponentInfo> defenders = new List<ArenaOpponentInfo>();

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 1, OnRefreshPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 2, OnRefreshPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 7, OnGetDefenders, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 1, OnRefreshPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 2, OnRefreshPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 7, OnGetDefenders);
		skyArenaData = new core.TJArenaInfo.data();
		result = core.ProtoEnum.TJArenaFightResult.TJARENA_FIGHT_NONE;
		winCountPrize.Clear();
		defenders.Clear();
	}

	private void OnRefreshPanel(NetworkPacket _msg)
	{
		c2g.S_RefreshTJArenaPanel.data data = _msg.GetPacketData<c2g.S_RefreshTJArenaPanel.data>();
		// Replies without info or with a NONE result leave the stored values in place, so a
		// partial refresh doesn't wipe them.
		if (data.info != null)
		{
			skyArenaData = data.info;
		}
		if (data.result != core.ProtoEnum.TJArenaFightResult.TJARENA_FIGHT_NONE)
		{
			result = data.result;
		}
		winCountPrize.AddRange(data.winCountPrize);
		curDefenderId = data.curDefenderId;
	}

	private void OnGetDefenders(NetworkPacket _msg)
	{
		c2g.S_GetTJArenaDefenders.data data = _msg.GetPacketData<c2g.S_GetTJArenaDefenders.data>();
		// Rebuilt from scratch on every reply, in the server's order.
		defenders.Clear();
		foreach (core.PlayerRankInfo.data defender in data.defenders)
		{
			ArenaOpponentInfo info = new ArenaOpponentInfo();
			info.SetData(defender);
			defenders.Add(info);
		}
	}

	private ArenaOpponentInfo GetDefender(long _cid)
	{
		// The first defender with that cid, or null if none matches.
		return defenders.Find(d => d.cid == _cid);
	}

	public string GetDefenderName()
	{
		ArenaOpponentInfo defender = GetDefender(curDefenderId);
		// Empty text when the current defender isn't in the list, e.g. before the list has
		// arrived.
		return defender == null ? string.Empty : defender.name;
	}

	/// <summary>
	/// The defender's name with his team's power.
	/// </summary>
	public string GetCurDefenderTeamName()
	{
		ArenaOpponentInfo defender = GetDefender(curDefenderId);
		return defender == null ? string.Empty : string.Format("{0} ({1})", defender.name, defender.fightPower);
	}

	public void SendGetSkyArenaDefenders()
	{
		Launch.session.Send(NetworkPacket.Make(13, 7, new c2g.C_GetTJArenaDefenders.data()));
	}

	public void SendTJArenaSweep()
	{
		Launch.session.Send(NetworkPacket.Make(13, 6, new c2g.C_TJArenaSweep.data()));
	}

	public void SendGiveUp()
	{
		Launch.session.Send(NetworkPacket.Make(13, 5, new c2g.C_GiveUpTJArenaFight.data()));
	}
}
