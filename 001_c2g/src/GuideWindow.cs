using UnityEngine;

/// <summary>
/// A guide step shown as a window of its own; closing it ends the step with the step's own end
/// condition.
/// </summary>
public class GuideWindow : BaseWindowWrapper<GuideWindow>
{
	private UIButton btnNext;

	private RefGuide guide;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		btnNext = uiPrefab.GetChildControl<UIButton>("Btn_Next");
		EventDelegate.Set(btnNext.onClick, OnClickNext);
	}

	public void OpenGuide(RefGuide _guide)
	{
		guide = _guide;
		BaseWindowWrapper<GuideWindow>.Open();
	}

	private void OnClickNext()
	{
		DoClose();
		WinMsg.SendMsg(guide.EndContidion, guide.EndContidionValue);
	}
}
