using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One activity's page inside the activity window: the host hands it its GameObject with Init,
/// then Open and Close run the same hooks as a window's.
/// </summary>
public class ActivitySubWindow
{
    public GameObject uiPrefab;
    public BaseWindow window;
    public BaseWindowInfo uiWindow;
    public List<UIPanel> subUIPanels = new List<UIPanel>();
    // The page's scroll panel.
    public UIPanel xd;
    // The message number of the activity protocol.
    public int packetType = 12;

    public int Depth
    {
        get { return window.Depth; }
    }

    public void Init(GameObject _prefab, BaseWindow _window)
    {
        uiPrefab = _prefab;
        window = _window;
        uiWindow = _window.uiWindow;
        OnInitUIControlLogic();
    }

    public void Open()
    {
        OnPreOpen();
        uiPrefab.SetActive(true);
        OnOpen();
        Refresh();
    }

    public void Close()
    {
        OnPreClose();
        uiPrefab.SetActive(false);
        OnClose();
    }

    protected virtual void OnInitUIControlLogic() { }

    protected virtual void OnPreOpen() { }

    protected virtual void OnOpen() { }

    protected virtual void OnPreClose() { }

    protected virtual void OnClose() { }

    protected virtual void Refresh() { }
}
