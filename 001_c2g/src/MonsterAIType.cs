/// <summary>
/// Monster AI modes: None 0, Patrol 1, Argo 2.
/// </summary>
public enum MonsterAIType
{
	None,
	Patrol,
	Argo
}
