namespace Championship
{
	/// <summary>
	/// A decided fight of the room, as the log shows it: the winner and the loser.
	/// </summary>
	public class FightRecordInfo
	{
		public long fightId;

		public JBSGroupNo groupNo;

		public ArenaInfo winner;

		public ArenaInfo loser;
	}
}
