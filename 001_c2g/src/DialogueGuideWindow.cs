using UnityEngine;

/// <summary>
/// A guide step over another window: a hand over the widget to press. Pressing that widget
/// closes the hand and tells the guide that the step is done (GuideEnd with the step's ID).
/// </summary>
public class DialogueGuideWindow : BaseWindowWrapper<DialogueGuideWindow>
{
	private Transform hand;

	private GameGuideMgr.GuideData data;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		hand = uiPrefab.GetChildControl<Transform>("Spt_Hand");
	}

	public void BeginGuide(GameGuideMgr.GuideData _data)
	{
		data = _data;
		BaseWindowWrapper<DialogueGuideWindow>.Open();
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		GameObject target = data.guideObj as GameObject;
		hand.gameObject.SetActive(target != null);
		if (target != null)
		{
			hand.position = target.transform.position;
			UIButton button = target.GetComponent<UIButton>();
			if (button != null)
			{
				EventDelegate.Add(button.onClick, OnClickTarget, true);
			}
		}
	}

	private void OnClickTarget()
	{
		DoClose();
		WinMsg.SendMsg(WinMsgType.GuideEnd, data.guide.ID);
	}
}
