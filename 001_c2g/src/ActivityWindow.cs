/// <summary>
/// The activity window that holds the activity tabs (the puzzle plays its effects on it).
/// </summary>
public class ActivityWindow : BaseWindowWrapper<ActivityWindow>
{
}
