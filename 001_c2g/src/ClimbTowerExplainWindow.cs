/// <summary>
/// The endless tower's rules (the tower screen's rule button), closed by its button or the back key.
/// </summary>
public class ClimbTowerExplainWindow : BaseWindowWrapper<ClimbTowerExplainWindow>
{
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        uiPrefab.GetChildControl<UILabelEx>("Lbl_Rule").text = GameMessage.GetLang("ClimbTowerRule");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }
}
