/*
 * Rebuilds a grid of head icons each time the window opens. It clones the hidden template once for
 * each resource id that GameSettingMgr lists for every icon type from Default through Awaken.
 * Clicking an icon sends the change request and closes the window. The return hook is added on
 * open and removed on close, so it only closes this window while the window is shown.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Picks the player's head from the icons he owns (default, hero and awakened heads); a click
/// asks the server to change it.
/// </summary>
public class PlayerChangeHeadPicWindow : BaseWindowWrapper<PlayerChangeHeadPicWindow>
{
    UIGrid grid;
    GameObject iconTemp;
    List<GameObject> icons = new List<GameObject>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        grid = uiPrefab.GetChildControl<UIGrid>("UISv_Icon/Panel/UIGrid");
        iconTemp = uiPrefab.GetChildControl<Transform>("UISv_Icon/Prefab_Icon").gameObject;
        iconTemp.SetActive(false);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        // The old icons are destroyed first, so reopening never duplicates entries.
        foreach (GameObject icon in icons)
        {
            UnityEngineExtends.Destroy(icon);
        }
        icons.Clear();
        // Walks the types by byte value, so any type whose value lies between Default and Awaken
        // is included.
        for (byte type = (byte)PlayerIconType.Default; type <= (byte)PlayerIconType.Awaken; type++)
        {
            foreach (int rid in Singleton<GameSettingMgr>.Instance.GetHeaderIconList(type))
            {
                GameObject icon = NGUITools.AddChild(grid.gameObject, iconTemp);
                icon.SetActive(true);
                icon.name = "Icon_" + rid;
                RefIcon.SetSprite(icon.GetChildControl<UISprite>("Spt_Icon"), rid);
                // Local copy that the click handler below captures.
                int id = rid;
                EventDelegate.Set(icon.GetChildControl<UIButton>("Btn_Select").onClick, () => OnSelect(id));
                icons.Add(icon);
            }
        }
        // Asks the grid to lay out the new children on its next update.
        grid.repositionNow = true;
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    void OnSelect(int _rid)
    {
        Singleton<GameSettingMgr>.Instance.SendChangePlayerIcon(_rid);
        DoClose();
    }
}
