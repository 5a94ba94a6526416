using UnityEngine;

/// <summary>
/// A tab of the recycling window (break, merge, recast): the window makes it over its panel with
/// OnInitUI, shows it with SetActive(true) (which refreshes it) and hides it with SetActive(false);
/// its rule button opens the tab's rules.
/// </summary>
public class RecyleBaseGroup
{
    public RecyleWindow baseWindow;
    public GameObject parent;
    UIButton btnRule;

    public virtual void OnInitUI(RecyleWindow _window, GameObject _parent)
    {
        baseWindow = _window;
        parent = _parent;
        btnRule = _parent.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Set(btnRule.onClick, OnOpenRuleWnd);
    }

    public virtual void Refresh()
    {
    }

    public virtual void Clear()
    {
    }

    public virtual void SetActive(bool _active)
    {
        parent.SetActive(_active);
    }

    protected virtual void OnOpenRuleWnd()
    {
    }
}
