/// <summary>
/// Its constructor accepts a fight group type and a dungeon but stores neither.
/// </summary>
public class FightGroup
{
	public FightGroup(FightGroupType type, BaseDungeon dungeon)
	{
		
	}
}
