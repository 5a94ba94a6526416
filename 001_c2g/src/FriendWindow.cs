/*
 * Runs the friends screen as four pages, only one of them visible at a time. OnInitUIControlLogic
 * pairs each page with its container and tab button. OpenWindow stores the page to show, then
 * opens the window. OnPreOpen shows that page, subscribes to friend-change messages and asks
 * FriendMgr for both lists. Each change message redraws only the page on view, and OnPreClose
 * removes the subscriptions again.
 */
using UnityEngine;

/// <summary>
/// The friends screen: four pages (friends, requests, add friends, blacklist), one shown at a
/// time, each redrawn from FriendMgr when its lists change. Opening asks the server for the
/// friend and request lists.
/// </summary>
public class FriendWindow : BaseWindowWrapper<FriendWindow>
{
    /// <summary>
    /// Each value is also an index into pages and pageNames, so all three must keep the same order.
    /// </summary>
    public enum Page { Friends, Requests, AddFriends, Black }

    /// <summary>
    /// Used to build the child paths "Container_&lt;name&gt;" and "Tabs/Btn_&lt;name&gt;".
    /// </summary>
    static readonly string[] pageNames = { "Friends", "Requests", "AddFriends", "Black" };

    FriendListProxy friendList = new FriendListProxy();
    FriendReqListProxy reqList = new FriendReqListProxy();
    AddFriendListProxy addList = new AddFriendListProxy();
    BlackListProxy blackList = new BlackListProxy();
    SubWindow[] pages;
    /// <summary>
    /// Kept between openings; OpenWindow sets it before opening so that OnPreOpen shows the
    /// requested page.
    /// </summary>
    Page curPage = Page.Friends;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        pages = new SubWindow[] { friendList, reqList, addList, blackList };
        for (int i = 0; i < pages.Length; i++)
        {
            // Copied into a fresh local so that each tab's lambda captures its own page; capturing
            // i would give every tab the final loop value.
            Page page = (Page)i;
            pages[i].OnInitUI(uiPrefab.GetChildControl<Transform>("Container_" + pageNames[i]).gameObject, this);
            EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Tabs/Btn_" + pageNames[i]).onClick, () => ShowPage(page));
        }
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Container_Friends/Btn_ReceiveAll").onClick, Singleton<FriendMgr>.Instance.Send_ReceiveAllActivity);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Container_Friends/Btn_OneKeySend").onClick, friendList.RefreshSendToFriend);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Return").onClick, OnReturn);
    }

    /// <summary>
    /// Opens the screen at the given page.
    /// </summary>
    public void OpenWindow(Page _page)
    {
        curPage = _page;
        WindowManager.Instance.OpenAndRecordAllOpen(this, PlayerResourceBarWindow.instance);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        WinMsg.RegisterMsg(WinMsgType.UpdateFriendGive, OnFriendsChange);
        WinMsg.RegisterMsg(WinMsgType.UpdateFriendReq, OnFriendsChange);
        // The page is drawn from what is already known; the two requests below bring replies whose
        // change messages redraw it through OnFriendsChange.
        ShowPage(curPage);
        Singleton<FriendMgr>.Instance.Send_FriendList();
        Singleton<FriendMgr>.Instance.Send_FriendRequestList();
        WinMsg.SendMsg(WinMsgType.OpenFriendsWindow);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        WinMsg.UnregisterMsg(WinMsgType.UpdateFriendGive, OnFriendsChange);
        WinMsg.UnregisterMsg(WinMsgType.UpdateFriendReq, OnFriendsChange);
    }

    void ShowPage(Page _page)
    {
        curPage = _page;
        for (int i = 0; i < pages.Length; i++)
        {
            // Hides every page except the chosen one.
            pages[i].Show(i == (int)_page);
        }
        pages[(int)_page].Refresh();
    }

    void OnFriendsChange(object[] _objs)
    {
        // Only the visible page is redrawn; the hidden ones are refreshed when ShowPage selects
        // them.
        pages[(int)curPage].Refresh();
    }
}
