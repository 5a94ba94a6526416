/// <summary>
/// The test entry: set when a level is entered from the debug tools rather than from the level
/// screen; the next NormalDungeon reads it and clears it.
/// </summary>
public class DebugScene
{
	public static bool isTestEnter;
}
