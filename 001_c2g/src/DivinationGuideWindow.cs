/*
 * Guide window: the sure button closes it, and the go button returns the player to the city and
 * lines up the divination window to open.
 */
using System;
using UnityEngine;

public class DivinationGuideWindow : BaseWindowWrapper<DivinationGuideWindow>
{
    private UIButton sureBtn;
    private UIButton goBtn;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        sureBtn = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_Sure");
        goBtn = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_Go");

        EventDelegate.Set(sureBtn.onClick, DoClose);
        EventDelegate.Set(goBtn.onClick, OnToDivinationWnd);
    }

    private void OnToDivinationWnd()
    {
        // One-shot NGUI callback: it runs the next time the resource bar window fires its open
        // callbacks, then is dropped.
        EventDelegate.Add(BaseWindowWrapper<PlayerResourceBarWindow>.instance.OnOpenCallBack, DefaultOpen.OpenDivinationWindow, true);
        Send.SendMsg(SendType.ReturnCity, new Action(DefaultOpen.OpenMainWindow));
    }
}
