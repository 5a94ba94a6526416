/// <summary>
/// The endless tower's rewards seen from a floor (the tower screen's reward button): the floor and
/// the last floor of its group of five, whose clear the rewards wait for.
/// </summary>
public class ClimbRewardWindow : BaseWindowWrapper<ClimbRewardWindow>
{
    private int level;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    public void OpenWnd(int _level)
    {
        level = _level;
        DoOpen();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        uiPrefab.GetChildControl<UILabelEx>("Lbl_Level").text = string.Format("{0} - {1}", level + 1, (level / 5 + 1) * 5);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }
}
