/*
 * Shows another ladder-arena player's profile and teams. OpenDetail ignores the local player and
 * stores the target in LadderArenaMgr.otherPlayerInfo. It shows the social buttons only for a
 * player on the same server, fills the player panel, asks the server for that player's teams, and
 * opens the window. The team-list reply handler, registered from OnPreOpen until OnPreClose, fills
 * the three team views from LadderArenaMgr.otherTeamList. Every button handler reads
 * otherPlayerInfo, so it acts on whichever player OpenDetail stored last.
 */
using UnityEngine;
using CrystalNetClient;
using core.ProtoEnum;

public class TeamArenaDetailsWindow : BaseWindowWrapper<TeamArenaDetailsWindow>
{
    private UIButton btnDetail;
    private UIButton btnBlack;
    private UIButton btnFriend;
    private UIButton btnChat;
    private PlayerDetailGroup playerGroup = new PlayerDetailGroup();
    /// <summary>
    /// Typed as UITeamViewGroup, but each entry is created as a LadderTeamGroup.
    /// </summary>
    private UITeamViewGroup[] teamList = new UITeamViewGroup[3];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        btnDetail = uiPrefab.GetChildControl<UIButton>("Btn_Details");
        EventDelegate.Add(btnDetail.onClick, ViewPlayerDetail);

        btnBlack = uiPrefab.GetChildControl<UIButton>("Btn_Blacklist");
        EventDelegate.Add(btnBlack.onClick, AddToBlack);

        btnFriend = uiPrefab.GetChildControl<UIButton>("Btn_AddFriend");
        EventDelegate.Add(btnFriend.onClick, AddToFriend);

        btnChat = uiPrefab.GetChildControl<UIButton>("Btn_PrivateChat");
        EventDelegate.Add(btnChat.onClick, ChatToPlayer);

        playerGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Container_Player").gameObject);

        for(int i = 0; i < teamList.Length; i++)
        {
            teamList[i] = new LadderTeamGroup();
            // Binds slot i to the prefab child "Prafab_Temp1" to "Prafab_Temp3", spelled as it
            // stands.
            teamList[i].InitGroup(uiPrefab.GetChildControl<Transform>("Prafab_Temp" + (i + 1)).gameObject);
        }
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11, (int)ProtoType.C2G_LadderArena_OtherPlayerTeamList,
                S0bc1_OtherPlayerTeamList );
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11, (int)ProtoType.C2G_LadderArena_OtherPlayerTeamList,
            S0bc1_OtherPlayerTeamList );
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void ViewPlayerDetail()
    {
        // Wraps the stored ladder player info in an InteractiveObj for the other-team view.
        BaseWindowWrapper<CheckOtherTeamWindow>.instance.OpenWnd( new InteractiveObj(PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo) );
    }

    void AddToBlack()
    {
        // Friend requests and blacklisting go by player name rather than id.
        Singleton<FriendMgr>.Instance.Send_AddToBlacklist(
            PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo.name);
    }

    void AddToFriend()
    {
        Singleton<FriendMgr>.Instance.Send_RequestAddFriend(
            PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo.name);
    }

    void ChatToPlayer()
    {
        // Sets the private-chat target before opening the chat window, so the window opens on that
        // player's conversation.
        BaseWindowWrapper<ChatWindow>.instance.SwitchToPrivateChat(
            PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo.name);
        DefaultOpen.OpenChatWindow();
    }

    #region S proto

    void S0bc1_OtherPlayerTeamList( NetworkPacket _msg )
    {
        // Indexes otherTeamList from 0 to 2, so it expects the reply to have filled at least three
        // entries.
        for (int i = 0; i < teamList.Length; i++)
        {
            teamList[i].SetGroupValue(PluginSingleton<LadderArenaMgr>.Instance.otherTeamList[i]);
        }
    }

    #endregion

    public void OpenDetail(LadderArenaInfo _player)
    {
        // The local player is matched by both cid and serverID; the same cid on another server
        // counts as a different player and still opens.
        if (_player.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id && _player.serverID == Singleton<LoginMgr>.Instance.serverID)
            return;

        PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo = _player;

        // All four buttons share one condition: for a player from another server, details,
        // blacklist, add friend and chat are all hidden.
        btnDetail.gameObject.SetActive(PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo.serverID == Singleton<LoginMgr>.Instance.serverID);
        btnBlack.gameObject.SetActive(PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo.serverID == Singleton<LoginMgr>.Instance.serverID);
        btnFriend.gameObject.SetActive(PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo.serverID == Singleton<LoginMgr>.Instance.serverID);
        btnChat.gameObject.SetActive(PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo.serverID == Singleton<LoginMgr>.Instance.serverID);

		playerGroup.SetGroupValue(PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo);

        // Asks for the team list by cid; the S0bc1 handler applies the reply.
        PluginSingleton<LadderArenaMgr>.Instance.Send_OtherTeamList(PluginSingleton<LadderArenaMgr>.Instance.otherPlayerInfo.cid);

        DoOpen();
    }
}

/// <summary>
/// A player panel that adds nothing to UIPlayerGroup; both overrides only call the base methods.
/// </summary>
public class PlayerDetailGroup : UIPlayerGroup
{
    public PlayerDetailGroup() { } 

    public override void InitGroup( GameObject _parent )
    {
        base.InitGroup( _parent );
    }

	public override void SetGroupValue(ArenaInfo _player)
	{
		base.SetGroupValue(_player);
	}
}
