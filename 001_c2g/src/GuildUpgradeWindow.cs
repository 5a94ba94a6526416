/*
 * Shows the guild's current and next level with the member cap of each. On confirm it asks
 * GuildMgr to raise the level and closes at once, without waiting for the server's answer.
 */
using UnityEngine;

/// <summary>
/// Shows the guild's level and what the next level allows, and asks the server to raise it.
/// </summary>
public class GuildUpgradeWindow : BaseWindowWrapper<GuildUpgradeWindow>
{
    UILabelEx lblLevel;
    UILabelEx lblMember;
    UIButton confirmButton;
    UIButton cancelButton;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblLevel = uiPrefab.GetChildControl<UILabelEx>("Lbl_Level");
        lblMember = uiPrefab.GetChildControl<UILabelEx>("Lbl_Member");
        confirmButton = uiPrefab.GetChildControl<UIButton>("Btn_Sure");
        EventDelegate.Set(confirmButton.onClick, OnConfirm);
        cancelButton = uiPrefab.GetChildControl<UIButton>("Btn_Cancel");
        EventDelegate.Set(cancelButton.onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        RefGuildLevel level = Singleton<GuildMgr>.Instance.guildInfo.guildLevel;
        // Null when the current level is the highest in the table.
        RefGuildLevel next = RefGuildLevel.GetGuildLevelInfo(level.Level + 1);
        lblLevel.text = string.Format("{0} > {1}", level.Level, level.Level + 1);
        // With no next level the current cap appears on both sides, e.g. "30 > 30", while the
        // level label still shows level + 1.
        lblMember.text = string.Format("{0} > {1}", level.MaxMemberAmount, next == null ? level.MaxMemberAmount : next.MaxMemberAmount);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        // Balances the Add in OnPreOpen, so repeated opens don't stack close handlers on the
        // return key.
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    void OnConfirm()
    {
        Singleton<GuildMgr>.Instance.Send_UpgradeGuild();
        DoClose();
    }
}
