/*
 * A window for renaming the guild: the player types a name or, when the version setting allows,
 * fills in a random one, then confirms. OnPreOpen clears the input and sets the tip to either the
 * crystal cost or a free-rename message, based on the guild's changeNameTimes. On confirm the name
 * goes through a chain of checks, and a failure shows a fly-up notice and stops. A passing name is
 * sent directly when renaming is free, or after a cost confirmation prompt when it is not.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildChangeNameWindow : BaseWindowWrapper<GuildChangeNameWindow>
{
    private const int MAX_NAME_LENGTH = 6;
    private UIInput newNameInput;
    private UIButton randomNameButton;
    private UIButton cancelButton;
    private UIButton confirmButton;
    private UILabel tipLabel;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        newNameInput = uiPrefab.GetChildControl<UIInput>("Ipt_NewName");
        randomNameButton = uiPrefab.GetChildControl<UIButton>("Btn_Random");
        if (PluginSingleton<VersionMgr>.Instance.openGuildRandomName == false)
        {
            // When the feature is off the button is hidden and its handler is never bound.
            randomNameButton.gameObject.SetActive(false);
        }
        else
        {
            EventDelegate.Set(randomNameButton.onClick, () => newNameInput.value = RefRoleName.RandomName());
        }
        cancelButton = uiPrefab.GetChildControl<UIButton>("Btn_Cancel");
        EventDelegate.Set(cancelButton.onClick, Close);
        confirmButton = uiPrefab.GetChildControl<UIButton>("Btn_Sure");
        EventDelegate.Set(confirmButton.onClick, OnChangeNameButtonClick);
        tipLabel = uiPrefab.GetChildControl<UILabel>("Lbl_Tip");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        newNameInput.value = string.Empty;
        RefreshUI();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    /// <summary>
    /// 刷新UI
    /// </summary>
    void RefreshUI()
    {
        // A positive changeNameTimes means the next rename costs crystals.
        if (Singleton<GuildMgr>.Instance.guildInfo.changeNameTimes > 0)
        {
            tipLabel.text= string.Format(GameMessage.GetLang("ChangeNameCost"), RefFactor.GetRefFactor("RenameGuildCost").Value);
        }
        else
        {
            tipLabel.text=GameMessage.GetLang("$Win_PlayerChangeName_Tip3");
        }
    }

    void OnChangeNameButtonClick()
    {
		string newName = newNameInput.value;
		// The new guild name is compared against the player's own name.
		if (string.CompareOrdinal(Singleton<PlayerInforMgr>.Instance.playerInfo.name, newName) == 0)
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang("$nameequal"), MessageWindowType.FlyUp);
			return;
		}

		if (newName.Length == 0)
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang("$nameempty"), MessageWindowType.FlyUp);
			return;
		}

        // Accepted lengths run from 2 to MAX_NAME_LENGTH+1, that is 2 to 7 characters.
        if (newName.Length > MAX_NAME_LENGTH+1 || newName.Length < 2)
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang("$nametolong"), MessageWindowType.FlyUp);
			return;
		}

		if (PluginSingleton<FilterWord>.Instance.CheckInvaild(newName, false))
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang("$namenotpass"), MessageWindowType.FlyUp);
			return;
        }

        if (Singleton<GuildMgr>.Instance.guildInfo.changeNameTimes > 0)
        {
            // The crystal balance is checked before the prompt, so the prompt only appears when
            // the cost can be paid.
            if (Singleton<PlayerInforMgr>.Instance.playerInfo.crystal < RefFactor.GetRefFactor("RenameGuildCost").Value)
            {
                GameMessage.ShowSystemNotice(GameMessage.GetLang("NOT_ENOUGH_CRYSTAL"), MessageWindowType.FlyUp);
                return;
            }
            else
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
                    string.Format(GameMessage.GetLang("ConfirmCostChangeName"), RefFactor.GetRefFactor("RenameGuildCost").Value), () =>
                    {
                        // The input is read again when the prompt is accepted, rather than using
                        // newName.
                        Singleton<GuildMgr>.Instance.Send_ChgGuildName(newNameInput.value);
                    }, () =>
                    {
                        return;
                    }, false
                );
            }
        }
        else
        {
            Singleton<GuildMgr>.Instance.Send_ChgGuildName(newNameInput.value);
        }
    }
}
