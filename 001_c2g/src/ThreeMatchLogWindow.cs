/// <summary>
/// The puzzle's prize log, opened once the log (23/101) is in ThreeMatchGemMgr's panel.
/// </summary>
public class ThreeMatchLogWindow : BaseWindowWrapper<ThreeMatchLogWindow>
{
}
