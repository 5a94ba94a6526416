using core;

/// <summary>
/// One daily task: its configuration row and the state the server last sent for it.
/// </summary>
public class Task
{
	public RefTaskInfo refData;

	public core.TaskInfo.data data;

	/// <summary>
	/// Undone is still in progress, Completed waits to be collected, Done has been collected.
	/// </summary>
	public TaskStateType GetState()
	{
		switch ((core.TaskInfo.TaskCompletedType)data.isCompleted)
		{
		case core.TaskInfo.TaskCompletedType.Completed:
			return TaskStateType.Reach;
		case core.TaskInfo.TaskCompletedType.Done:
			return TaskStateType.Recieved;
		default:
			return TaskStateType.UnReach;
		}
	}

	/// <summary>
	/// A task is shown while it has a configuration row.
	/// </summary>
	public bool CheckShowCondition()
	{
		return refData != null;
	}
}
