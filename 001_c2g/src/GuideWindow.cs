using UnityEngine;

/// <summary>
/// A guide step shown as a window of its own; its next button closes it and tells the guide that
/// the step is done (GuideEnd with the step's ID).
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
		WinMsg.SendMsg(WinMsgType.GuideEnd, guide.ID);
	}
}
