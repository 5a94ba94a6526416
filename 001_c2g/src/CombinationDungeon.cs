/// <summary>
/// The Combination mode of the endless tower.
/// </summary>
public class CombinationDungeon : EndlessDungeon
{
	public CombinationDungeon()
	{
		battleType = BattleType.Combination;
	}
}
