/// <summary>
/// The Curse mode of the endless tower.
/// </summary>
public class CurseDungeon : EndlessDungeon
{
	public CurseDungeon()
	{
		battleType = BattleType.Curse;
	}
}
