using UnityEngine;

/// <summary>
/// A guide step over another window: a hand over the widget to press.
/// The step ends when that widget's own window sends the step's end condition.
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
		}
	}
}
