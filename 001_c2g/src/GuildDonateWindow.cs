/*
 * Runs the donation screen for one guild building, chosen through OpenBuilding. RefreshView shows
 * the building's level and its donation progress toward the next level, and lists each bag item
 * worth guild donation in a reusable row. Clicking a row opens DonateWindow with a cap on the
 * amount. When that window closes, the chosen total is recalculated from the rows. OnDonate sends
 * the visible rows that have a count, and each 16/0x5b packet redraws the view while the window is
 * open.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A guild building's donation screen (the PVE and PVP schools, the welfare house): the building's
/// level and its donation toward the next one, the bag's items that convert to guild donation, how
/// many of each are chosen (DonateWindow), and the donation of the chosen ones.
/// </summary>
public class GuildDonateWindow : BaseWindowWrapper<GuildDonateWindow>
{
    /// <summary>
    /// Set by OpenBuilding before opening; Building, ChooseItem and OnDonate all read it.
    /// </summary>
    GuildBuildingType buildingType;
    UILabelEx lblLevel;
    UILabelEx lblDonate;
    UILabelEx lblChosen;
    UIGrid itemGrid;
    GameObject itemPrefab;
    List<DonateItemGroup> itemList = new List<DonateItemGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblLevel = uiPrefab.GetChildControl<UILabelEx>("Lbl_Level");
        lblDonate = uiPrefab.GetChildControl<UILabelEx>("Lbl_Donate");
        lblChosen = uiPrefab.GetChildControl<UILabelEx>("Lbl_Chosen");
        itemGrid = uiPrefab.GetChildControl<UIGrid>("UISv_Item/Panel/UIGrid");
        // The row template stays hidden inside the grid; rows are cloned from it.
        itemPrefab = uiPrefab.GetChildControl<Transform>("UISv_Item/Panel/UIGrid/Item").gameObject;
        itemPrefab.SetActive(false);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Donate").onClick, OnDonate);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    public void OpenBuilding(GuildBuildingType _type)
    {
        buildingType = _type;
        WindowManager.Instance.OpenAndRecordAllOpen(this, PlayerResourceBarWindow.instance);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Registered only while open, so a closed window is never redrawn.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x5b, RefreshView, false);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        RefreshView(null);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x5b, RefreshView);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    RefGuildBuildingLevel Building
    {
        get
        {
            RefGuildBuildingLevel building;
            // If the building is not in the list, TryGetValue leaves this null; callers then show
            // a blank level and treat the target as 0.
            Singleton<GuildDonateMgr>.Instance.buildingList.TryGetValue(buildingType, out building);
            return building;
        }
    }

    /// <summary>
    /// Sums selectCount × ConvertGuildDonate over the visible rows. For example, 3 items worth 10
    /// plus 2 worth 5 give 40. Hidden pooled rows are skipped, so any count they still hold is
    /// ignored.
    /// </summary>
    int Chosen()
    {
        int chosen = 0;
        itemList.ForEach(group => chosen += group.parent.activeSelf ? group.selectCount * group.itemData.uniformData.ConvertGuildDonate : 0);
        return chosen;
    }

    /// <summary>
    /// The building's level and donation, and the bag's items that convert to donation, none chosen.
    /// </summary>
    void RefreshView(CrystalNetClient.NetworkPacket _msg)
    {
        RefGuildBuildingLevel building = Building;
        lblLevel.text = building == null ? string.Empty : building.Level.ToString();
        lblDonate.text = string.Format("{0}/{1}", Singleton<GuildDonateMgr>.Instance.GetBuildingDonate(buildingType), building == null ? 0 : building.UpgradeDonate);
        // Keeps only items that have uniform data and convert to a positive donation.
        List<RewardStruct> items = Singleton<ItemMgr>.Instance.GetItemList().FindAll(item => item.uniformData != null && item.uniformData.ConvertGuildDonate > 0);
        int i = 0;
        for (; i < items.Count; i++)
        {
            if (itemList.Count <= i)
            {
                DonateItemGroup group = new DonateItemGroup();
                group.InitGroup(NGUITools.AddChild(itemGrid.gameObject, itemPrefab));
                group.groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(group.parent);
                // group is declared inside the block, so each row's lambda captures its own row.
                EventDelegate.Set(group.groupButton.onClick, () => ChooseItem(group));
                itemList.Add(group);
            }
            itemList[i].parent.SetActive(true);
            itemList[i].parent.name = items[i].UniformID.ToString();
            itemList[i].SetGroupValue(items[i]);
        }
        for (; i < itemList.Count; i++)
        {
            itemList[i].parent.SetActive(false);
        }
        itemGrid.Reposition();
        // Only the label is reset here.
        lblChosen.text = "0";
    }

    /// <summary>
    /// How many of the item to give, up to what the building still takes toward its next level.
    /// </summary>
    void ChooseItem(DonateItemGroup _group)
    {
        RefGuildBuildingLevel building = Building;
        // What the building still needs minus everything already chosen, including this row's
        // current choice. For example, 1000 − 700 − 200 = 100. A negative result is raised to 0
        // below.
        int left = building == null ? 0 : building.UpgradeDonate - Singleton<GuildDonateMgr>.Instance.GetBuildingDonate(buildingType) - Chosen();
        // The trailing true makes the callback fire once and then be removed, so repeated clicks
        // do not stack copies.
        EventDelegate.Add(BaseWindowWrapper<DonateWindow>.instance.OnCloseCallBack, () => lblChosen.text = Chosen().ToString(), true);
        BaseWindowWrapper<DonateWindow>.instance.OpenDonate(_group, Mathf.Max(left, 0));
    }

    void OnDonate()
    {
        List<core.UniformItem.data> items = new List<core.UniformItem.data>();
        itemList.ForEach(group =>
        {
            // Only visible rows with a positive count are sent; if nothing is chosen, an empty
            // list is still sent.
            if (group.parent.activeSelf && group.selectCount > 0)
            {
                items.Add(new core.UniformItem.data { itemID = group.itemData.UniformID, count = group.selectCount });
            }
        });
        // The window stays open; a 16/0x5b packet, if one arrives, redraws it.
        Singleton<GuildDonateMgr>.Instance.Send_GuildDonate(buildingType, items);
    }
}
