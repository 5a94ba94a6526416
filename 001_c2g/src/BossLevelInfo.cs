using System;

/// <summary>
/// A boss level that has appeared for the player: its row, grade, the boss's HP left and when it goes.
/// </summary>
public class BossLevelInfo
{
	public int sId;

	public RefBossLevel refData;

	public int bossGrade;

	public float hp;

	public DateTime expiredTime;
}
