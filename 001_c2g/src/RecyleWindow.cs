using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The recycling screen: its tabs break equipment, merge (melt) equipment and runes, and recast
/// cards, equipment and guardians; one tab shows at a time, the break tab first.
/// </summary>
public class RecyleWindow : BaseWindowWrapper<RecyleWindow>
{
    Dictionary<Recyle_Type, RecyleBaseGroup> groups = new Dictionary<Recyle_Type, RecyleBaseGroup>();
    Dictionary<Recyle_Type, UIToggle> tabs = new Dictionary<Recyle_Type, UIToggle>();
    Recyle_Type curType = Recyle_Type.Break;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        groups.Clear();
        tabs.Clear();
        AddTab(Recyle_Type.Break, new RecyleBreakGroup(), "Container_Break", "Tge_Break");
        AddTab(Recyle_Type.Merge, new RecyleMergeGroup(), "Container_Merge", "Tge_Merge");
        AddTab(Recyle_Type.Recast, new RecyleRecastGroup(), "Container_Recast", "Tge_Recast");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Out").onClick, OnReturn);
    }

    void AddTab(Recyle_Type _type, RecyleBaseGroup _group, string _panel, string _tab)
    {
        GameObject panel = uiPrefab.GetChildControl<Transform>(_panel).gameObject;
        _group.OnInitUI(this, panel);
        panel.SetActive(false);
        groups[_type] = _group;
        UIToggle toggle = uiPrefab.GetChildControl<UIToggle>(_tab);
        tabs[_type] = toggle;
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>(_tab).onClick, () => { SelectTab(_type); });
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        Recyle_Type type = curType;
        curType = Recyle_Type.None;
        SelectTab(type);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        RecyleBaseGroup group;
        if (groups.TryGetValue(curType, out group))
        {
            group.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the tab shown and shows that one; choosing the tab shown does nothing.
    /// </summary>
    public void SelectTab(Recyle_Type _type)
    {
        if (_type == curType || !groups.ContainsKey(_type))
        {
            return;
        }
        RecyleBaseGroup group;
        if (groups.TryGetValue(curType, out group))
        {
            group.SetActive(false);
        }
        curType = _type;
        tabs[_type].value = true;
        groups[_type].SetActive(true);
    }
}
