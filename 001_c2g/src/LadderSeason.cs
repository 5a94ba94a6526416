using System;

/// <summary>
/// The ladder arena's season: its number, state and end.
/// </summary>
public class LadderSeason
{
	public int season;

	public int state;

	public DateTime endTime;

	public void SetData(core.LadderSeason.data _data)
	{
		if (_data == null)
		{
			return;
		}
		season = _data.season;
		state = _data.state;
		endTime = TimeUtil.FromUTC(_data.endTime * 1000L);
	}
}
