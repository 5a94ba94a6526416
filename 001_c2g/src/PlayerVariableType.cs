/// <summary>
/// Player variable keys; NONE 0 and TD_Attack_Times 1 are the only members.
/// </summary>
public enum PlayerVariableType
{
	NONE,
	TD_Attack_Times
}
