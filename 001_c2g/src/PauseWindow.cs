/// <summary>
/// The fight's pause window: the fight stands still while it is open and goes on when it closes.
/// </summary>
public class PauseWindow : BaseWindowWrapper<PauseWindow>
{
	private UIButton btnContinue;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		btnContinue = uiPrefab.GetChildControl<UIButton>("Btn_Continue");
		EventDelegate.Set(btnContinue.onClick, DoClose);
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
		PauseControl.ResumeGame();
	}
}
