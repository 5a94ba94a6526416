/*
 * Asks the player to confirm paying a cost to unlock something, then runs the caller's callback
 * after closing.
 */
using UnityEngine;

public class OpenFunctionWindow : BaseWindowWrapper<OpenFunctionWindow>
{
	private UIButton open;

	private UILabelEx cost;

	private UILabelEx title;

	private EventDelegate.Callback confirm;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		open = this.uiPrefab.GetChildControl<UIButton>("Btn_Sure");
		EventDelegate.Add(open.onClick, new EventDelegate.Callback(Confirm));
		cost = this.uiPrefab.GetChildControl<UILabelEx>("Lbl_Cost");
		title = this.uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		// Added on open and removed on close, so the return key closes this window only while it
		// is shown.
		EventDelegate.Add(Launch.OnClickReturn, new EventDelegate.Callback(base.DoClose));
	}

	protected override void OnOpen()
	{
		base.OnOpen();
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		EventDelegate.Remove(Launch.OnClickReturn, new EventDelegate.Callback(base.DoClose));
	}

	protected override void OnClose()
	{
		base.OnClose();
	}

	private void Confirm()
	{
		DoClose();
		if (confirm != null)
		{
			confirm();
		}
	}

	public void OpenFunctionTips(int _cost, int _count, string _title, EventDelegate.Callback _call)
	{
		title.text = _title;
		cost.text = _cost.ToString();
		// Confirming is allowed only when the held amount covers the cost; for example, 50 held
		// against a cost of 60 leaves the button disabled.
		open.isEnabled = _count >= _cost;
		confirm = _call;
		DoOpen();
	}
}
