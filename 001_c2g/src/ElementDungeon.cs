/// <summary>
/// An element level: a normal level fought under the element dungeon type.
/// </summary>
public class ElementDungeon : NormalDungeon
{
	public ElementDungeon()
	{
		dungeonType = DungeonType.Element;
	}
}
