using core.ProtoEnum;

/// <summary>
/// A puzzle treasure box: shown for any box, it opens the box (23/102) when its score is reached
/// and it is not opened yet.
/// </summary>
public class ThreeMatchRewardWindow : BaseWindowWrapper<ThreeMatchRewardWindow>
{
    private boxStatus status;
    private PuzzleColor color;
    private int index;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Get").onClick, OnGet);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    public void OnShowReward(boxStatus _status, PuzzleColor _color, int _index)
    {
        status = _status;
        color = _color;
        index = _index;
        Open();
    }

    private void OnGet()
    {
        if (status == boxStatus.OPEN)
        {
            PluginSingleton<ThreeMatchGemMgr>.Instance.Send_C1766_Puzzle_OpenTreasureBox(color, index);
        }
        DoClose();
    }
}
