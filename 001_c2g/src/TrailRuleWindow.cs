/// <summary>
/// A trial mode's rules (the trial screen's rule button), closed by its button or the back key.
/// </summary>
public class TrailRuleWindow : BaseWindowWrapper<TrailRuleWindow>
{
    public void OpenWindow(TrialLevelType _type)
    {
        DoOpen();
        uiPrefab.GetChildControl<UILabelEx>("Lbl_Rule").text = GameMessage.GetLang("TrialRule" + (int)_type);
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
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
