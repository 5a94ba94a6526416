/// <summary>
/// Guide group kinds: None 0, Newbie 1, Trigger 2, GUARDIAN 3.
/// </summary>
public enum GuideGroupType
{
	None,
	Newbie,
	Trigger,
	GUARDIAN
}
