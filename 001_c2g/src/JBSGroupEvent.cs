/// <summary>
/// JBS group events: None 0, JBSEvent_Join 1, JBSEvent_Advance 2.
/// </summary>
public enum JBSGroupEvent
{
	None,
	JBSEvent_Join,
	JBSEvent_Advance
}
