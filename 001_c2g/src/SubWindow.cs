using UnityEngine;

/// <summary>
/// A panel inside a window (a tab): the host makes it and calls OnInitUI with the panel's
/// GameObject, then Show and Refresh.
/// </summary>
public class SubWindow
{
    public GameObject parent;
    public BaseWindow window;
    public UITable rewardTable;
    public UIScrollView rewardScroll;
    public UIPanel rewardPanel;

    public virtual void OnInitUI(GameObject _parent, BaseWindow _window)
    {
        parent = _parent;
        window = _window;
    }

    public virtual void Show(bool _show)
    {
        parent.SetActive(_show);
    }

    public virtual void Refresh() { }
}
