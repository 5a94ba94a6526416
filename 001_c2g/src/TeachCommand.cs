/// <summary>
/// 教学指令.
/// </summary>
public enum TeachCommand
{
	/// <summary>
	/// Commands count up from Talk at 0, so their order sets their values.
	/// </summary>
	Talk = 0,
	PointToClick,
	MoveToLeader,
	CameraMove,
	BossSkill,
	KillPlayer,
	EndTeach,
	ReturnMain,
    StopAttack,
    StartAttack,
}
