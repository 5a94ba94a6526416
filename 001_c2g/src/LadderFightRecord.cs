using System.Collections.Generic;

/// <summary>
/// A ladder arena match: the two players and the result of each round (1 the attacker won, 2 the defender, 0 not fought).
/// </summary>
public class LadderFightRecord
{
	public long fightId;

	public long saveTime;

	public LadderArenaInfo attacker = new LadderArenaInfo();

	public LadderArenaInfo defender = new LadderArenaInfo();

	public int roundAmount;

	public List<int> roundResult = new List<int>();

	public void SetData(core.FightReviewInfo.summary _data)
	{
		fightId = _data.fightId;
		saveTime = _data.saveTime;
		attacker = new LadderArenaInfo();
		attacker.SetData(_data.attacker);
		defender = new LadderArenaInfo();
		defender.SetData(_data.defender);
		roundAmount = _data.roundAmount;
		roundResult = new List<int>(_data.roundResult);
	}

	/// <summary>
	/// Newest first.
	/// </summary>
	public static int Sort(LadderFightRecord _a, LadderFightRecord _b)
	{
		return _b.saveTime.CompareTo(_a.saveTime);
	}
}
