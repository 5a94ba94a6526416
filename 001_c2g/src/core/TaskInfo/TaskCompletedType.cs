namespace core.TaskInfo
{
	/// <summary>
	/// The values of data.isCompleted, which travels as a plain int.
	/// </summary>
	public enum TaskCompletedType
	{
		Undone = 0,
		Completed = 1,
		Done = 2
	}
}
