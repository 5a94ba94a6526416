/// <summary>
/// Rounds: Round_8to4 1, Round_4to2 2, Round_Final 3, then Round_Over 4, with None 0.
/// </summary>
public enum JBSRoomRound
{
	None,
	Round_8to4,
	Round_4to2,
	Round_Final,
	Round_Over
}
