/// <summary>
/// Two page kinds: LevelCompetePage 0 and PowerCompetePage 1.
/// </summary>
public enum PageVisitType
{
	LevelCompetePage,
	PowerCompetePage
}
