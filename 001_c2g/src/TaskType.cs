/// <summary>
/// Task categories, numbered 0 to 4 in declaration order.
/// </summary>
public enum TaskType
{
	MainTask = 0,
	Achievement,
	ActivityTask,
	Competitive,
	TJCompetitive
}
