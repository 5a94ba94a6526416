using UnityEngine;

/// <summary>
/// One activity's page inside the activity window: the host hands it its GameObject with Init,
/// then Open and Close run the same hooks as a window's. It is a window to the widgets and
/// effects it shows, at the depth the host gives it.
/// </summary>
public class ActivitySubWindow : BaseWindow
{
    public BaseWindow window;
    public UIPanel scrollPanel;
    public UIPanel uiUIPanel;
    public UITable rewardTable;
    public UIScrollView rewardScroll;
    public UIPanel rewardPanel;
    // The message number of the activity protocol.
    public int packetType = (int)core.ProtoEnum.ProtoType.ActivityTime;

    public void Init(GameObject _prefab, BaseWindow _window)
    {
        uiPrefab = _prefab;
        window = _window;
        uiWindow = _window.uiWindow;
        // Open among the windows (the top one takes the touches), at the host's depth and with it.
        sortWindow = recordOpen = recordClose = false;
        OnInitUIControlLogic();
    }

    public void Open()
    {
        hasOpen = true;
        WindowManager.Instance.OnWindowOpen(this);
        OnPreOpen();
        uiPrefab.SetActive(true);
        OnOpen();
        Refresh();
    }

    public void Close()
    {
        hasOpen = false;
        WindowManager.Instance.OnWindowClose(this);
        OnPreClose();
        uiPrefab.SetActive(false);
        OnClose();
    }

    protected virtual void Refresh() { }
}
