using System;

/// <summary>
/// The player's own standing in an arena: score, place, wins, today's fights and resets, and when the
/// fight cool-down and the daily fights come back.
/// </summary>
public class PlayerArenaInfo : ArenaInfo
{
	public int ranking;

	public int rowWin;

	public int totalWin;

	public int season;

	public int todayFightCount;

	public int todayResetFightCountTimes;

	public int todayResetCDCounts;

	/// <summary>
	/// When the next fight may start.
	/// </summary>
	public DateTime completeTime = DateTime.Now;

	/// <summary>
	/// When the daily fights come back.
	/// </summary>
	public DateTime completeRecoverTime = DateTime.Now;

	public void SetData(c2g.S_QueryPlayerArenacostInfo.data _data, string _name, int _teamLevel, int _vipLevel)
	{
		SetData(_data.cId, _data.icon, _data.guildName, _data.score, _data.ranking, _data.rowWin, _data.totalWin, _data.cdtime, _data.season, _data.todayFightCount, _data.todayResetFightCountTimes, _data.resetCDTimes, _data.remainRecoverTime, _name, _teamLevel, _vipLevel);
	}

	public void SetData(c2g.S_QueryPlayerArenaInfo.data _data, string _name, int _teamLevel, int _vipLevel)
	{
		SetData(_data.cId, _data.icon, _data.guildName, _data.score, _data.ranking, _data.rowWin, _data.totalWin, _data.cdtime, _data.season, _data.todayFightCount, _data.todayResetFightCountTimes, _data.resetCDTimes, _data.remainRecoverTime, _name, _teamLevel, _vipLevel);
	}

	/// <summary>
	/// _cdtime and _remainRecoverTime are seconds from now.
	/// </summary>
	private void SetData(long _cid, int _icon, string _guildName, int _score, int _ranking, int _rowWin, int _totalWin, long _cdtime, int _season, int _todayFightCount, int _todayResetFightCountTimes, int _resetCDTimes, int _remainRecoverTime, string _name, int _teamLevel, int _vipLevel)
	{
		cid = (int)_cid;
		icon = _icon;
		guildName = _guildName;
		score = _score;
		ranking = _ranking;
		rowWin = _rowWin;
		totalWin = _totalWin;
		season = _season;
		todayFightCount = _todayFightCount;
		todayResetFightCountTimes = _todayResetFightCountTimes;
		todayResetCDCounts = _resetCDTimes;
		completeTime = DateTime.Now.AddSeconds(_cdtime);
		completeRecoverTime = DateTime.Now.AddSeconds(_remainRecoverTime);
		name = _name;
		teamLevel = _teamLevel;
		vipLevel = _vipLevel;
		isSelf = true;
	}
}
