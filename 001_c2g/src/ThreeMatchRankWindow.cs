/// <summary>
/// The puzzle's rank list, opened once the list (23/100) is in ThreeMatchGemMgr's panel.
/// </summary>
public class ThreeMatchRankWindow : BaseWindowWrapper<ThreeMatchRankWindow>
{
}
