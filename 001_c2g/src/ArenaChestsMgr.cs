/// <summary>
/// The chest game each arena offers after a won fight; the fight's result fills the one of its arena.
/// </summary>
public class ArenaChestsMgr : Singleton<ArenaChestsMgr>
{
	public GuessChestData arenaChest = new GuessChestData();

	public GuessChestData skyArenaChest = new GuessChestData();

	public GuessChestData championshipChest = new GuessChestData();

	public GuessChestData honorArenaChest = new GuessChestData();

}
