/*
 * Plays the child tweens of the window prefab, except the window's own alpha and scale tweens, and
 * closes itself when the longest one has finished. OnInitUIControlLogic collects and resets the
 * tweens. OnOpen plays them and raises animationTime to the largest delay plus duration.
 * CutDownTime, hooked to the window manager's update, counts that time down and closes the window.
 */
using UnityEngine;

public class OpenFightWindow : BaseWindowWrapper<OpenFightWindow>
{
    public float animationTime = 0.0f;

    private UITweener[] windowTweens;

    protected override void OnInitCfg()
    {
        base.OnInitCfg();

        destroy = true;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        windowTweens = this.uiPrefab.GetComponentsInChildren<UITweener>(true);
        // Array.Clear only nulls the slot of the window's own tween, so every loop below skips
        // null entries.
        System.Array.Clear(windowTweens, System.Array.IndexOf(windowTweens, this.uiWindow.tweenAlpha), 1);
        System.Array.Clear(windowTweens, System.Array.IndexOf(windowTweens, this.uiWindow.tweenScale), 1);

        for (int n = 0, length = windowTweens.Length; n != length; n++)
        {
            if (windowTweens[n] != null)
            {
                windowTweens[n].ResetToBeginning();
                windowTweens[n].enabled = false;
            }
        }
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        for (int n = 0, length = windowTweens.Length; n != length; n++)
        {
            if (windowTweens[n] != null)
            {
                // A tween with delay 0.2 and duration 0.5 and another with delay 0 and duration 1
                // give an animationTime of 1.0 seconds.
                animationTime = Mathf.Max(animationTime, windowTweens[n].delay + windowTweens[n].duration);
                windowTweens[n].PlayForward();
            }
        }

        EventDelegate.Add(WindowManager.Instance.onUpdate, CutDownTime);
    }

    protected override void OnClose()
    {
        base.OnClose();

        for (int n = 0, length = windowTweens.Length; n != length; n++)
        {
            if (windowTweens[n] != null)
            {
                windowTweens[n].ResetToBeginning();
                windowTweens[n].enabled = false;
            }
        }
    }

    private void CutDownTime()
    {
        animationTime -= Time.deltaTime;
        //倒计时结束，关闭界面
        if (animationTime <= 0)
        {
            DoClose();
            // The handler is unhooked after closing, so the countdown closes the window once.
            EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);
        }
    }
}
