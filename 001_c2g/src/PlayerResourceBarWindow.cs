using UnityEngine;

/// <summary>
/// The bar over the main screens: the screen's title, the back button (the screen's own return)
/// and the player's gold, crystal and energy, with buttons to buy more.
/// </summary>
public class PlayerResourceBarWindow : BaseWindowWrapper<PlayerResourceBarWindow>
{
    UIButton btnReturn;
    UILabelEx lblTitle;
    ResourceUIButton gold = new ResourceUIButton();
    ResourceUIButton crystal = new ResourceUIButton();
    ResourceUIButton energy = new ResourceUIButton();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        btnReturn = uiPrefab.GetChildControl<UIButton>("Btn_Return");
        lblTitle = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        gold.InitGroup(uiPrefab.GetChildControl<Transform>("Group_Gold").gameObject);
        crystal.InitGroup(uiPrefab.GetChildControl<Transform>("Group_CryStal").gameObject);
        energy.InitGroup(uiPrefab.GetChildControl<Transform>("Group_Energy").gameObject);

        EventDelegate.Set(btnReturn.onClick, OnClickReturn);
        EventDelegate.Set(gold.add.onClick, DefaultOpen.OpenBuyGoldWindow);
        EventDelegate.Set(crystal.add.onClick, DefaultOpen.OpenRechargeWindow);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshResource);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshResource);
    }

    void RefreshResource()
    {
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        gold.value.text = player.money.ToString();
        crystal.value.text = player.crystal.ToString();
        energy.value.text = player.activity.ToString();
    }

    /// <summary>
    /// The back button goes back through the last return handler a screen registered (as the back
    /// key does), else returns from the window on top.
    /// </summary>
    void OnClickReturn()
    {
        if (Launch.OnClickReturn.Count > 0)
        {
            Launch.OnClickReturn[Launch.OnClickReturn.Count - 1].Execute();
            return;
        }
        BaseWindow top = null;
        foreach (BaseWindow window in WindowManager.Instance.OnGetAllOpenWindowList())
        {
            if (window != this && window.sortWindow)
            {
                top = window;
            }
        }
        if (top != null)
        {
            top.OnReturn();
        }
    }

    /// <summary>
    /// Titles the bar for the screen (from the language table, "$ToggleWindow_Shop"); the main
    /// screen has neither title nor back button.
    /// </summary>
    public void SwitchWindow(ToggleWindow _window)
    {
        btnReturn.gameObject.SetActive(_window != ToggleWindow.Home);
        SetSceneTitle(_window == ToggleWindow.Home ? string.Empty : GameMessage.GetLang("$ToggleWindow_" + _window));
    }

    public void SetSceneTitle(string _title)
    {
        lblTitle.text = _title;
    }
}
