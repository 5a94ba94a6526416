using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every screen. The prefab is loaded once under the UI root, named after the window's
/// class, and the hooks run in this order: OnInitCfg and OnInitUIControlLogic on load, OnPreOpen
/// and OnOpen on open, OnPreClose on close and OnClose once the close animation has finished,
/// before the close callbacks.
/// </summary>
public class BaseWindow
{
    /// <summary>
    /// Open and close animations; BaseWindowInfo's masks hold one bit per entry, by index.
    /// </summary>
    public static string[] animationType = { "GradualChange", "ScaleTransform", "MoveOffset" };

    public string windowName;
    public GameObject uiPrefab;
    public BaseWindowInfo uiWindow;
    public UIPanel uiPanel;
    public List<UIPanel> subUIPanels = new List<UIPanel>();
    public List<EventDelegate> OnOpenCallBack = new List<EventDelegate>();
    public List<EventDelegate> OnCloseCallBack = new List<EventDelegate>();
    public bool hasOpen = false;
    // The prefab is destroyed on close and loaded again on the next open.
    public bool destroy = false;
    // The window is raised above the open windows when it opens.
    public bool sortWindow = true;
    // The window is kept in the record of WindowManager.OpenAndRecordAllOpen.
    public bool recordOpen = true;
    // The window is closed when WindowManager switches to a record.
    public bool recordClose = true;
    // The prefab comes from Resources rather than from the downloaded assets.
    public bool fromLocal = false;

    int depth;
    public int Depth
    {
        get { return depth; }
        set
        {
            depth = value;
            if (uiPanel != null)
            {
                uiPanel.depth = uiPanel.sortingOrder = value;
            }
            for (int i = 0; i < subUIPanels.Count; ++i)
            {
                if (subUIPanels[i] != null && subUIPanels[i] != uiPanel)
                {
                    subUIPanels[i].depth = subUIPanels[i].sortingOrder = value + i + 1;
                }
            }
        }
    }

    public BaseWindow()
    {
        windowName = GetType().Name;
    }

    public void LoadResource()
    {
        if (uiPrefab != null)
        {
            return;
        }
        OnInitCfg();
        GameObject prefab = fromLocal ? Resources.Load("UIPrefab/" + windowName) as GameObject
            : Singleton<LocalAssetMgr>.Instance.Load_UI(windowName);
        uiPrefab = NGUITools.AddChild(WindowManager.uiRoot, prefab);
        uiPrefab.name = windowName;
        uiWindow = uiPrefab.AddMissingComponent<BaseWindowInfo>();
        uiWindow.InitAnim();
        uiPanel = uiPrefab.AddMissingComponent<UIPanel>();
        if (uiWindow.closeOnBlur && uiWindow.tempCloseOnBlurPrefab != null)
        {
            UIEventListener.Get(NGUITools.AddChild(uiPrefab, uiWindow.tempCloseOnBlurPrefab)).onClick = OnClickEmptyCloseWindow;
        }
        uiPrefab.SetActive(false);
        OnInitUIControlLogic();
    }

    public void DoOpen()
    {
        LoadResource();
        if (hasOpen)
        {
            return;
        }
        hasOpen = true;
        WindowManager.Instance.OnWindowOpen(this);
        OnPreOpen();
        uiPrefab.SetActive(true);
        PlayAnim(uiWindow.openAnimTypeMask, true);
        OnOpen();
        EventDelegate.Execute(OnOpenCallBack);
        WinMsg.SendMsg(WinMsgType.WindowOpen, this);
    }

    public void DoClose()
    {
        if (!hasOpen)
        {
            return;
        }
        hasOpen = false;
        WindowManager.Instance.OnWindowClose(this);
        OnPreClose();
        UITweener last = PlayAnim(uiWindow.closeAnimTypeMask, false);
        if (last == null)
        {
            OnCloseFinished();
        }
        else
        {
            EventDelegate.Add(last.onFinished, OnCloseFinished, true);
        }
    }

    void OnCloseFinished()
    {
        // Opened again while the close animation played.
        if (hasOpen)
        {
            return;
        }
        uiPrefab.SetActive(false);
        OnClose();
        WinMsg.SendMsg(WinMsgType.WindowClose, this);
        if (destroy)
        {
            OnFiniEvent();
            UnityEngineExtends.Destroy(uiPrefab);
            uiPrefab = null;
            subUIPanels.Clear();
        }
        // Last, so that a callback may open the window again.
        EventDelegate.Execute(OnCloseCallBack);
    }

    /// <summary>
    /// Plays the tweens whose bits are set, forward on open and in reverse on close, and answers
    /// the longest one (null when none plays).
    /// </summary>
    UITweener PlayAnim(int _mask, bool _forward)
    {
        UITweener[] tweens = { uiWindow.tweenAlpha, uiWindow.tweenScale, uiWindow.tweenPositon };
        UITweener last = null;
        for (int i = 0; i < tweens.Length; ++i)
        {
            if ((_mask & (1 << i)) == 0)
            {
                continue;
            }
            if (_forward)
            {
                tweens[i].ResetToBeginning();
                tweens[i].PlayForward();
            }
            else
            {
                tweens[i].PlayReverse();
            }
            if (last == null || tweens[i].duration > last.duration)
            {
                last = tweens[i];
            }
        }
        return last;
    }

    protected virtual void OnInitCfg() { }

    protected virtual void OnInitUIControlLogic() { }

    protected virtual void OnPreOpen() { }

    protected virtual void OnOpen() { }

    protected virtual void OnPreClose() { }

    protected virtual void OnClose() { }

    protected virtual void OnResetEvent() { }

    /// <summary>
    /// Undoes OnInitUIControlLogic's hooks when the prefab is destroyed.
    /// </summary>
    protected virtual void OnFiniEvent() { }

    protected virtual void OnClickEmptyCloseWindow(GameObject _go)
    {
        DoClose();
    }

    /// <summary>
    /// Back: a window opened over a record goes back to it, any other window closes.
    /// </summary>
    public virtual void OnReturn()
    {
        Stack<List<BaseWindow>> record;
        if (WindowManager.Instance.recordOpenList.TryGetValue(windowName, out record) && record.Count > 0)
        {
            WindowManager.Instance.OpenRecordAndCloseAll(windowName);
        }
        else
        {
            DoClose();
        }
    }
}
