/// <summary>
/// The teaching battle's window: it shows the current teaching step (its words, or where to click)
/// and reports the player's click on it as TeachClick; CloseTeachWindow closes it.
/// </summary>
public class TeachWindow : BaseWindowWrapper<TeachWindow>
{
	private UILabel lblContent;
	private UIButton btnClick;
	private RefTeach curCommand;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		lblContent = uiPrefab.GetChildControl<UILabel>("Lbl_Content");
		btnClick = uiPrefab.GetChildControl<UIButton>("Btn_Click");
		EventDelegate.Set(btnClick.onClick, OnClickTeach);
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		Send.RegisterMsg(SendType.CloseTeachWindow, OnCloseTeachWindow);
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		Send.UnregisterMsg(SendType.CloseTeachWindow, OnCloseTeachWindow);
	}

	/// <summary>
	/// A step that speaks shows its words; a step that points to a skill button shows none.
	/// </summary>
	public void StartTeach(RefTeach _command)
	{
		curCommand = _command;
		LoadResource();
		lblContent.text = _command.TeachCommand == TeachCommand.PointToClick ? string.Empty : GameMessage.GetLang(_command.GetCommandParam());
		DoOpen();
	}

	/// <summary>
	/// The teaching is over: the window closes and lets its prefab go.
	/// </summary>
	public void UnloadResource()
	{
		destroy = true;
		if (hasOpen)
		{
			DoClose();
		}
		else if (uiPrefab != null)
		{
			UnityEngineExtends.Destroy(uiPrefab);
			uiPrefab = null;
		}
	}

	private void OnClickTeach()
	{
		if (curCommand != null)
		{
			Send.SendMsg(SendType.TeachClick, curCommand.ID);
		}
	}

	private void OnCloseTeachWindow(object[] _objs)
	{
		DoClose();
	}
}
