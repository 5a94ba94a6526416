/// <summary>
/// The bag: the held items by kind (BagItemProxy's tabs and list), the selected item's detail
/// panel with its use, sell and merge actions. It opens on the full list and follows the changes
/// of the bag while open.
/// </summary>
public class BagWindow : BaseWindowWrapper<BagWindow>
{
    BagItemProxy bagItemProxy;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        bagItemProxy = new BagItemProxy(uiPrefab);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.Bag);
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        if (bagItemProxy.tgeAll.value)
        {
            bagItemProxy.RefreshBag();
        }
        else
        {
            bagItemProxy.tgeAll.value = true;
        }
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
    }

    /// <summary>
    /// An item's or a chip's count changed: its entry shows the new count, or leaves the list at none.
    /// </summary>
    void OnUpdateItem(params object[] _objs)
    {
        if (_objs.Length < 2)
        {
            return;
        }
        PrizeType type = (PrizeType)(int)_objs[0];
        int itemId = (int)_objs[1];
        int count = ItemMgr.GetItemCount(type, itemId);
        if (count > 0)
        {
            bagItemProxy.TryAddItem(new RewardStruct(type, itemId, count));
        }
        else
        {
            bagItemProxy.TryDelItem(type, itemId);
        }
    }
}
