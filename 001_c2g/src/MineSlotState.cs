/// <summary>
/// Mine slot states: NotOpen 0, Opened 1, Finished 2.
/// </summary>
public enum MineSlotState
{
	NotOpen,
	Opened,
	Finished
}
