/*
 * Keeps the latest chest award for each of four arenas. Init registers OnGuessChestAward, and
 * Clear unregisters it and resets all four to empty chests.
 */
using CrystalNetClient;

/// <summary>
/// The chest game each arena offers once its chest bar is full; the server's award (6/0x40, a
/// guessed number) fills the one of the arena it names.
/// </summary>
public class ArenaChestsMgr : Singleton<ArenaChestsMgr>
{
	public GuessChestData arenaChest = new GuessChestData();

	public GuessChestData skyArenaChest = new GuessChestData();

	public GuessChestData championshipChest = new GuessChestData();

	public GuessChestData honorArenaChest = new GuessChestData();

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 0x40, OnGuessChestAward, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 0x40, OnGuessChestAward);
		arenaChest = new GuessChestData();
		skyArenaChest = new GuessChestData();
		championshipChest = new GuessChestData();
		honorArenaChest = new GuessChestData();
	}

	private void OnGuessChestAward(NetworkPacket _msg)
	{
		c2g.S_GuessChestAward.data data = _msg.GetPacketData<c2g.S_GuessChestAward.data>();
		// Each award builds a new chest that replaces the arena's old one whole, so nothing
		// carries over from an earlier award.
		GuessChestData chest = new GuessChestData();
		// A missing obtained item leaves obtainReward null, which readers must check; the other
		// rewards keep the reply's order.
		chest.obtainReward = data.obtain == null ? null : new RewardStruct(RefUniformItem.GetRef(data.obtain.itemID), data.obtain.count);
		foreach (core.UniformItem.data other in data.others)
		{
			chest.otherRewards.Add(new RewardStruct(RefUniformItem.GetRef(other.itemID), other.count));
		}
		// A reason not listed here matches no case, so the built chest is dropped and all four
		// chests stay as they were.
		switch ((GuessChestReason)data.reason)
		{
			case GuessChestReason.ArenaOnce:
				arenaChest = chest;
				break;
			case GuessChestReason.TJArenaOnce:
				skyArenaChest = chest;
				break;
			case GuessChestReason.JinBiaoSaiOnce:
				championshipChest = chest;
				break;
			case GuessChestReason.GloryArena:
				honorArenaChest = chest;
				break;
		}
	}
}
