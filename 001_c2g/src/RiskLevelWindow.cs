/*
 * Builds the level map as a grid of buttons cloned from a hidden template and keeps it current.
 * Opening the window sets adventureType. OnPreOpen then registers a network handler and the
 * return-click hook before rebuilding, and OnPreClose removes both, so the two must stay paired.
 * RefreshLevelList is the single rebuild path, used on open, on a map switch and when the
 * registered message arrives.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level map (MainWindow's Btn_GuanQia): the levels of the normal or the elite map, one button
/// each with its name and the stars won; a level opens once the one before it on the map is won,
/// and a click opens its LevelInfoWindow. Btn_Normal and Btn_Elite switch maps.
/// </summary>
public class RiskLevelWindow : BaseWindowWrapper<RiskLevelWindow>
{
    public AdventureType adventureType;

    protected GameObject LEVEL_TEMPLATE;
    protected UIGrid levelGrid;
    protected List<GameObject> levelList = new List<GameObject>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        levelGrid = uiPrefab.GetChildControl<UIGrid>("LevelList/Grid");
        // Each level's button is cloned from the hidden template.
        LEVEL_TEMPLATE = uiPrefab.GetChildControl<Transform>("LevelList/Btn_Level_Template").gameObject;
        LEVEL_TEMPLATE.SetActive(false);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Normal").onClick, () => SwitchMap(AdventureType.Normal));
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Elite").onClick, () => SwitchMap(AdventureType.Elite));
    }

    void SwitchMap(AdventureType _type)
    {
        adventureType = _type;
        RefreshLevelList();
    }

    protected override void OnPreOpen()
    {
        // OnRefreshLevelList is registered here for the (5, 2) message pair and unregistered with
        // the same pair in OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 2, OnRefreshLevelList, false);
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        base.OnPreOpen();
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.Level);
        RefreshLevelList();
    }

    protected override void OnPreClose()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 2, OnRefreshLevelList);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        base.OnPreClose();
    }

    public void OpenRiskLevelWindow(AdventureType _type)
    {
        // This is set before opening so that the rebuild in OnPreOpen uses the chosen map.
        adventureType = _type;
        WindowManager.Instance.OpenAndRecordAllOpen<RiskLevelWindow>(this, PlayerResourceBarWindow.instance);
    }

    void OnRefreshLevelList(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshLevelList();
    }

    protected void RefreshLevelList()
    {
        // Old buttons are destroyed first; otherwise each rebuild would add a second copy of the
        // map.
        foreach (GameObject go in levelList)
        {
            Object.Destroy(go);
        }
        levelList.Clear();
        List<RefLevel> levels = new List<RefLevel>();
        foreach (RefLevel level in SQLDataBase<int, RefLevel>.GetAll())
        {
            // Rows with LevelType None never appear. The rest are split between the maps by
            // LevelMgr's GetLevelType.
            if (level.LevelType != LevelType.None && LevelMgr.Instance.GetLevelType(level) == adventureType)
            {
                levels.Add(level);
            }
        }
        // Sorting by LevelID sets both the button order and which level counts as the one before.
        levels.Sort((a, b) => a.LevelID.CompareTo(b.LevelID));
        // This starts as true, so the first level on the map is always enabled.
        bool open = true;
        foreach (RefLevel level in levels)
        {
            LevelProgressInfo progress = LevelMgr.Instance.GetLevelProgress(level.LevelID);
            // A level with no progress entry counts as 0 stars.
            int evaluate = progress == null ? 0 : progress.evaluate;
            GameObject go = NGUITools.AddChild(levelGrid.gameObject, LEVEL_TEMPLATE);
            go.name = "Btn_Level_" + level.LevelID;
            go.SetActive(true);
            go.GetChildControl<UILabelEx>("Lbl_Name").text = level.GetName();
            for (int i = 0; i < 3; i++)
            {
                // Example: an evaluate of 2 shows Spt_Star1 and Spt_Star2 and hides Spt_Star3.
                go.GetChildControl<UISprite>(string.Format("StarList/Spt_Star{0}", i + 1)).gameObject.SetActive(i < evaluate);
            }
            UIButton button = go.GetComponent<UIButton>();
            button.isEnabled = open;
            // A copy is made on each iteration so that each click handler keeps its own level.
            RefLevel target = level;
            EventDelegate.Set(button.onClick, () => LevelInfoWindow.instance.OpenLevelInfoWindow(target));
            levelList.Add(go);
            // This carries over to the next button: an evaluate above 0 is what counts as won
            // here.
            open = evaluate > 0;
        }
        // Asks the grid to lay out the newly added children.
        levelGrid.repositionNow = true;
    }
}
