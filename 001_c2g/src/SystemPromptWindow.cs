/*
 * Shows a modal message with up to two buttons and an optional close button. OpenAndShowTooltip
 * sets the text, shows the left button only when a left callback is given, and wires each button
 * to close the window and then register its callback on OnCloseCallBack. The text overload changes
 * the button labels first, and OnClose restores the labels captured at init, so custom labels last
 * for one opening only. While the prompt is open, the launcher's return event closes it.
 */
using System.Collections.Generic;
using UnityEngine;

public class SystemPromptWindow : BaseWindowWrapper<SystemPromptWindow>
{
    UIButton btnClose;

    UIGrid buttonGrid;
    UIButtonEx leftBtn;
    UIButtonEx rightBtn;

    UILabelEx content;

    string orig_leftContent;
    string orig_rightContent;

    protected override void OnInitCfg()
    {
        base.OnInitCfg();

        fromLocal = true;
        recordOpen = false;
        sortWindow = false;
    }

    protected override void OnInitUIControlLogic()
    {
        // 关闭按钮
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(btnClose.onClick, OnReturn);

        buttonGrid = uiPrefab.GetChildControl<UIGrid>("Grid_Btn");
        leftBtn = uiPrefab.GetChildControl<UIButtonEx>("Grid_Btn/1Button_Cancel");
        rightBtn = uiPrefab.GetChildControl<UIButtonEx>("Grid_Btn/2Button_Accept");
        content = uiPrefab.GetChildControl<UILabelEx>("Lbl_Content");

        // These defaults only close the window; each call to OpenAndShowTooltip replaces them with
        // Set.
        EventDelegate.Set(leftBtn.onClick, DoClose);
        EventDelegate.Set(rightBtn.onClick, DoClose);

        // Captured once so that OnClose can undo labels written by the text overload.
        orig_leftContent = leftBtn.content.text;
        orig_rightContent = rightBtn.content.text;       
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Paired with the removal in OnPreClose, so the shared return event targets this prompt
        // only while it is open.
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        Depth = 1;
    }

    protected override void OnClose()
    {
        base.OnClose();

        leftBtn.content.text = orig_leftContent;
        rightBtn.content.text = orig_rightContent;        
    }


    public void CopyContent()
    {
        NGUITools.clipboard = content.text;
    }

	public void OpenAndShowTooltip(string _content, EventDelegate.Callback _call_right = null,
	                               EventDelegate.Callback _call_left = null,
	                               bool _showClose= false) {
        if (content != null)
        {
            content.text = _content.FormatColorString("[38210c]");
        }

        // With no left callback the cancel button is hidden, and the grid is asked to reposition
        // further down.
        leftBtn.gameObject.SetActive(_call_left != null);
        EventDelegate.Set(leftBtn.onClick, delegate () {
            DoClose();
            if (_call_left != null)
            {
                // Added as one-shot, so the callback is removed after it first runs and does not
                // fire again on later closes.
                EventDelegate.Add(OnCloseCallBack, _call_left, true);
            }
        });

        EventDelegate.Set(rightBtn.onClick, delegate () {
            DoClose();
            if (_call_right != null)
            {
                EventDelegate.Add(OnCloseCallBack, _call_right, true);
            }
        });

        buttonGrid.repositionNow = true;

        btnClose.gameObject.SetActive(_showClose);

        DoOpen();
	}

    public void OpenAndShowTooltip(string _content, string _btnText_left, string _btnText_right, EventDelegate.Callback _call_left = null,
                                    EventDelegate.Callback _call_right = null, bool _showClose= false )
    {
        if (!string.IsNullOrEmpty( _btnText_left ) )
        {
            leftBtn.content.text = _btnText_left;
        }

        if (!string.IsNullOrEmpty( _btnText_right ) )
        {
            rightBtn.content.text = _btnText_right;
        }

        // This overload takes the left callback before the right one, but the first overload takes
        // right before left, so the arguments are passed swapped back into place.
        OpenAndShowTooltip(_content, _call_right, _call_left, _showClose );
    }
}
