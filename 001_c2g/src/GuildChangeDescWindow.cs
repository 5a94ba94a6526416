/*
 * Edits the guild notice. Each opening fills the input with the current notice, and the return key
 * closes the window. Confirming sends the text to GuildMgr and then closes.
 */
using UnityEngine;

/// <summary>
/// Changes the guild's notice. An empty notice is refused.
/// </summary>
public class GuildChangeDescWindow : BaseWindowWrapper<GuildChangeDescWindow>
{
    UIInput descInput;
    UIButton confirmButton;
    UIButton cancelButton;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        descInput = uiPrefab.GetChildControl<UIInput>("Ipt_Desc");
        confirmButton = uiPrefab.GetChildControl<UIButton>("Btn_Sure");
        EventDelegate.Set(confirmButton.onClick, OnConfirm);
        cancelButton = uiPrefab.GetChildControl<UIButton>("Btn_Cancel");
        EventDelegate.Set(cancelButton.onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        // Refilled on every opening, so text typed earlier and then cancelled is discarded.
        descInput.value = Singleton<GuildMgr>.Instance.guildInfo.desc;
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    void OnConfirm()
    {
        // The trimmed text is used only for this check, so a notice made only of spaces is
        // refused, while the text actually sent keeps its surrounding spaces.
        if (string.IsNullOrEmpty(descInput.value.Trim()))
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("$nameempty"), MessageWindowType.FlyUp);
            return;
        }
        Singleton<GuildMgr>.Instance.Send_ChangeGuildDesc(descInput.value);
        // The window closes right after sending, without waiting for the server's answer.
        DoClose();
    }
}
