/*
 * Opens on an InteractiveObj and keeps it in info, and every button reads it again when pressed,
 * so each action targets the player opened last. The handlers close this window before opening the
 * next screen. The exception is add friend, which sends its request and leaves the window open.
 */
using UnityEngine;

/// <summary>
/// Another player's card, opened from a chat line, a rank or an arena row: head, level, name and
/// guild, with private chat, friend request, blacklist and team view. None of these is offered
/// for the player himself.
/// </summary>
public class ChatInfoWindow : BaseWindowWrapper<ChatInfoWindow>
{
    InteractiveObj info;
    UISprite sptHead;
    UILabelEx lblName;
    UILabelEx lblGuild;
    GameObject btnGroup;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        sptHead = uiPrefab.GetChildControl<UISprite>("Spt_Head");
        lblName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Name");
        lblGuild = uiPrefab.GetChildControl<UILabelEx>("Lbl_Guild");
        btnGroup = uiPrefab.GetChildControl<Transform>("Buttons").gameObject;
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Buttons/Btn_Chat").onClick, OnChat);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Buttons/Btn_AddFriend").onClick, OnAddFriend);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Buttons/Btn_Black").onClick, OnBlack);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Buttons/Btn_Check").onClick, OnCheck);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    public void Open(InteractiveObj _info)
    {
        info = _info;
        // The window is opened first and filled afterwards; a teamLvl of 30 with cName "X" shows
        // as "Lv.30 X".
        DoOpen();
        RefIcon.SetSprite(sptHead, _info.portraitId);
        lblName.text = string.Format("Lv.{0} {1}", _info.teamLvl, _info.cName);
        lblGuild.text = _info.guildName;
        // Hiding the whole Buttons group removes chat, friend, blacklist and team view together.
        btnGroup.SetActive(!_info.isSelf);
    }

    void OnChat()
    {
        DoClose();
        BaseWindowWrapper<ChatWindow>.instance.SwitchToPrivateChat(info.cName);
        DefaultOpen.OpenChatWindow();
    }

    void OnAddFriend()
    {
        // The friend check goes by id, but the request itself goes by name.
        if (Singleton<FriendMgr>.Instance.IsFriend(info.id))
        {
            GameMessage.ShowMessage("PLAYER_ALREADY_FRIEND");
            return;
        }
        Singleton<FriendMgr>.Instance.Send_RequestAddFriend(info.cName);
    }

    void OnBlack()
    {
        // Sent at once, without confirmation; FriendMgr shows the server's result text.
        Singleton<FriendMgr>.Instance.Send_AddToBlacklist(info.cName);
        DoClose();
    }

    void OnCheck()
    {
        DoClose();
        BaseWindowWrapper<CheckOtherTeamWindow>.instance.OpenWnd(info);
    }
}
