/// <summary>
/// Group status values numbered None 0 through Group_End 4.
/// </summary>
public enum JBSGroupStatus
{
	None,
	Group_Ready,
	Group_Forestall,
	Group_Fighting,
	Group_End
}
