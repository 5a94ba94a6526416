/// <summary>
/// Five guide step kinds; Click is 0 and so the default.
/// </summary>
public enum GuideType
{
	Click,
	Focus,
	Widget,
	Dialogue,
	GuideWindow
}
