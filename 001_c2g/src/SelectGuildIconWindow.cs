/*
 * Lets the player choose one guild icon from the list in GeneralDefine and hands the choice to the
 * confirmSelect callback. Opening seeds the selection with the current icon, makes sure there is
 * one sprite per icon name, draws each one and opens the window. Tapping a sprite only records its
 * index; confirm passes that index on and closes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Picks a guild icon out of GeneralDefine.GuildIconList; confirming hands the chosen index to
/// confirmSelect.
/// </summary>
public class SelectGuildIconWindow : BaseWindowWrapper<SelectGuildIconWindow>
{
    public Action<int> confirmSelect;
    int selectIcon;
    UIGrid iconGrid;
    GameObject iconPrefab;
    UIButton confirmButton;
    UIButton cancelButton;
    List<UISprite> iconList = new List<UISprite>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        iconGrid = uiPrefab.GetChildControl<UIGrid>("UISv_Icon/Panel/UIGrid");
        iconPrefab = uiPrefab.GetChildControl<Transform>("UISv_Icon/Panel/UIGrid/Icon").gameObject;
        // The template stays hidden, and only its clones are shown.
        iconPrefab.SetActive(false);
        confirmButton = uiPrefab.GetChildControl<UIButton>("Btn_Sure");
        EventDelegate.Set(confirmButton.onClick, OnConfirm);
        cancelButton = uiPrefab.GetChildControl<UIButton>("Btn_Cancel");
        EventDelegate.Set(cancelButton.onClick, DoClose);
    }

    public void OpenSelectIconWindow(int _icon)
    {
        selectIcon = _icon;
        List<string> icons = PluginSingleton<GeneralDefine>.Instance.GuildIconList;
        // Starts at the number of sprites already built, so reopening clones only the ones still
        // missing; e.g. with 5 built and 8 icons it clones indices 5 to 7.
        for (int i = iconList.Count; i < icons.Count; i++)
        {
            GameObject go = NGUITools.AddChild(iconGrid.gameObject, iconPrefab);
            go.name = "Icon" + i;
            go.SetActive(true);
            // Copied on each pass so every click lambda keeps its own index rather than the loop
            // variable's final value.
            int index = i;
            EventDelegate.Set(NGUITools.AddMissingComponent<UIEventTrigger>(go).onClick, () => selectIcon = index);
            iconList.Add(go.GetComponent<UISprite>());
        }
        for (int i = 0; i < icons.Count; i++)
        {
            GuildMgr.SetGuildIcon(iconList[i], i);
        }
        iconGrid.Reposition();
        WindowManager.Instance.OpenAndRecordAllOpen(instance);
    }

    void OnConfirm()
    {
        if (confirmSelect != null)
        {
            confirmSelect(selectIcon);
        }
        DoClose();
    }
}
