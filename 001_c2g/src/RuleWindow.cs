/// <summary>
/// The rules of a game mode: a title and a text, from the language table ("$Win_RuleTitle_TD",
/// "$Win_Rule_TD") or given.
/// </summary>
public class RuleWindow : BaseWindowWrapper<RuleWindow>
{
    UILabelEx lblTitle;
    UILabelEx lblContent;
    UIScrollView scrollView;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        lblTitle = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        lblContent = uiPrefab.GetChildControl<UILabelEx>("UISv_Rule/Panel/Lbl_Content");
        scrollView = uiPrefab.GetChildControl<UIScrollView>("UISv_Rule/Panel");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    public void OpenWindow(RuleType _type)
    {
        OpenAndShowRule(GameMessage.GetLang("$Win_RuleTitle_" + _type), GameMessage.GetLang("$Win_Rule_" + _type));
    }

    public void OpenAndShowRule(string _title, string _content)
    {
        lblTitle.text = _title;
        lblContent.text = _content;
        DoOpen();
        scrollView.ResetPosition();
    }
}
