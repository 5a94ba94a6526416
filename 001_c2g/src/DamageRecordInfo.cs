using System.Collections.Generic;

/// <summary>
/// The damage each card of the two sides dealt in one fight, by card, as the statistics screen shows it.
/// </summary>
public class DamageRecordInfo
{
	public string attackerName;

	public string defenderName;

	public Dictionary<int, DamageInfo> attackerDamage;

	public Dictionary<int, DamageInfo> defenderDamage;

	public bool attackerWin;

	public DamageRecordInfo(string _attackerName, string _defenderName, Dictionary<int, DamageInfo> _attackerDamage, Dictionary<int, DamageInfo> _defenderDamage, bool _attackerWin)
	{
		attackerName = _attackerName;
		defenderName = _defenderName;
		attackerDamage = new Dictionary<int, DamageInfo>(_attackerDamage);
		defenderDamage = new Dictionary<int, DamageInfo>(_defenderDamage);
		attackerWin = _attackerWin;
	}
}
