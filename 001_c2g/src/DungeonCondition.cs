/// <summary>
/// Wraps a level condition looked up by id with a state, and broadcasts ChangeBattleCondition
/// whenever that state is changed.
/// </summary>
public class DungeonCondition
{
	public RefLevelCondition refCondition;
	public DungeonConditionState state;

	public DungeonCondition(int _conditionId)
	{
		RefLevelCondition refLevelCondition = RefLevelCondition.GetRef(_conditionId);
		if (refLevelCondition == null)
		{
			// An unknown id leaves refCondition null and state at its default.
			return;
		}
		this.refCondition = refLevelCondition;
		this.state = DungeonConditionState.Complete;
	}

	public void ChangeState(DungeonConditionState _state)
	{
		this.state = _state;
		Send.SendMsg(SendType.ChangeBattleCondition, new object[0]);
	}
}
