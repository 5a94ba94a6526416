using UnityEngine;

/// <summary>
/// An NPC who says one line (a language key); a click anywhere closes it.
/// </summary>
public class NpcGuideWindow : BaseWindowWrapper<NpcGuideWindow>
{
	private UILabelEx lblDialogue;

	private UIButton btnClose;

	private string dialogue = string.Empty;

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		lblDialogue = uiPrefab.GetChildControl<UILabelEx>("Lbl_Dialogue");
		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
		EventDelegate.Set(btnClose.onClick, DoClose);
	}

	public void OpenNpcGuide(string _dialogue)
	{
		dialogue = _dialogue;
		BaseWindowWrapper<NpcGuideWindow>.Open();
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		lblDialogue.text = GameMessage.GetLang(dialogue);
		WinMsg.SendMsg(WinMsgType.OpenNpcGuideWindow, dialogue);
	}
}
