/// <summary>
/// The sky arena's rules, from the language table, over its screen.
/// </summary>
public class SkyArenaRuleWindow : BaseWindowWrapper<SkyArenaRuleWindow>
{
	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		uiPrefab.GetChildControl<UILabelEx>("UISv_Rule/Panel/Lbl_Content").text = GameMessage.GetLang("$Win_Rule_SkyArena");
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
	}
}
