/*
 * Drives the login screen shown after account authentication. It shows the chosen server and
 * current account, lets the player switch between saved accounts, and sends the server login
 * request. The server picked elsewhere arrives through ShowSelectSever, which stores serverID for
 * ConfirmLoginSever. A protocol handler registered in OnPreOpen and removed in OnPreClose rebuilds
 * the saved-account dropdown from Account_MJ on each login result. Dropdown rows call back into
 * the static instance to select, delete or re-login, and the UITable's reposition callback resizes
 * the dropdown background to fit them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class GameLoginWindow : BaseWindowWrapper<GameLoginWindow>
{
    private UIButton buttonLogin;
    private UIButton btnPlayCG;
    private UIButton buttonReLogin;
    private UIButton buttonAccount;
    private UIButton buttonEnterGame;
    private UIButton buttonChange;
    private UILabelEx userName;
    private UILabelEx serverName;
    private UILabelEx recommend;
    private UILabelEx currentAccount;
    private TweenAlpha listPanel;
    private UITable listTable;
    private UISprite userBg;
    private GameObject userPrefab;
    private GameObject thirdBg;
    private int serverID;
    /// <summary>
    /// Dropdown rows keyed by their display text. Besides the saved account names, it holds one
    /// extra row keyed by the localized "another account" text, so after a refresh Count is the
    /// number of saved accounts plus one.
    /// </summary>
    private Dictionary<string, UIUserGroup> userList = new Dictionary<string, UIUserGroup>();

    /// <summary>
    /// One dropdown row built from userPrefab. Its callbacks go through the static instance, so
    /// they act on the current GameLoginWindow.
    /// </summary>
    public class UIUserGroup : UIGroup
    {
        public UILabelEx userName;
        public UIButton clearAccount;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
            userName = _parent.GetChildControl<UILabelEx>("Lbl_Content");
            clearAccount = _parent.GetChildControl<UIButton>("Btn_Clear");
        }

        /// <summary>
        /// _useClose separates a saved-account row (clear button shown, tap selects the account)
        /// from the trailing "another account" row (no clear button, tap re-logs in). The clear
        /// handler is wired in both cases but can only be reached when the button is active.
        /// </summary>
        public void SetGroupValue(string _name, bool _useClose)
        {
            parent.SetActive(true);
            userName.text = _name;
            clearAccount.gameObject.SetActive(_useClose);
            EventDelegate.Set(clearAccount.onClick, () =>
            {
                instance.DeleteUser(_name);
            });
            if (_useClose)
            {
                EventDelegate.Set(groupButton.onClick, () =>
                {
                    instance.SelectUser(_name);
                });
            }
            else
            {
                EventDelegate.Set(groupButton.onClick, () =>
                {
                    instance.ReLogin();
                });
            }
        }
    }

    protected override void OnInitCfg()
    {
        base.OnInitCfg();
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        this.buttonLogin = uiPrefab.GetChildControl<UIButtonEx>("Btn_Login");
        EventDelegate.Set(this.buttonLogin.onClick, ConfirmLoginSever);
        this.buttonReLogin = uiPrefab.GetChildControl<UIButtonEx>("Btn_ReLogin");
        EventDelegate.Set(this.buttonReLogin.onClick, ReLogin);
        this.btnPlayCG = uiPrefab.GetChildControl<UIButtonEx>("Btn_PlayCG");
        EventDelegate.Set(this.btnPlayCG.onClick, OnPlayCG);
        // The CG button is visible only when Launch reports CG support.
        this.btnPlayCG.gameObject.SetActive(Launch.SupportCG());
        this.buttonAccount = uiPrefab.GetChildControl<UIButtonEx>("Spt_Current");
        this.buttonChange = uiPrefab.GetChildControl<UIButton>("Btn_ChangeSever");

        this.userName = uiPrefab.GetChildControl<UILabelEx>("Lbl_CurrentUser");
        this.serverName = uiPrefab.GetChildControl<UILabelEx>("Lbl_ServerName");
        this.recommend = uiPrefab.GetChildControl<UILabelEx>("Lbl_Status");
        this.currentAccount = uiPrefab.GetChildControl<UILabelEx>("Lbl_CurrentAccount");
        this.listPanel = uiPrefab.GetChildControl<TweenAlpha>("Spt_ListBg");
        // Puts the dropdown fade back at its starting state. Closing the list later uses
        // PlayReverse.
        this.listPanel.ResetToBeginning();
        this.listTable = uiPrefab.GetChildControl<UITable>("Spt_ListBg/UIGrid");
        // Each reposition of the table, which setting repositionNow triggers, resizes the
        // background to the current rows.
        this.listTable.onReposition = this.ResizeBg;
        this.userBg = uiPrefab.GetChildControl<UISprite>("Spt_ListBg/Spt_Bg");
        this.thirdBg = uiPrefab.GetChildControl<Transform>("Spt_Bg").gameObject;
        this.userPrefab = uiPrefab.GetChildControl<Transform>("Spt_ListBg/Container_User").gameObject;

        serverName.text = string.Empty;
        recommend.text = string.Empty;

        // Third-party platforms hide the built-in account widgets and show a separate background
        // instead.
        if (ThirdPlatformMgr.Instance.IsThirdPlatform())
        {
            buttonAccount.gameObject.SetActive(false);
            userName.gameObject.SetActive(false);
            currentAccount.gameObject.SetActive(false);
            thirdBg.gameObject.SetActive(true);
        }
        else
        {
            buttonAccount.gameObject.SetActive(true);
            userName.gameObject.SetActive(true);
            currentAccount.gameObject.SetActive(true);
            thirdBg.gameObject.SetActive(false);
        }

        EventDelegate.Set(buttonChange.onClick, SeverListWindow.Open);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The handler lives only while the window is open. OnPreClose unregisters the same id
        // pair, so the two calls must stay matched.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(241, 0x50, OnReceiverLoginResult, false);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnPreClose()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(241, 0x50, OnReceiverLoginResult);
        base.OnPreClose();
    }

    protected override void OnClose()
    {
        base.OnClose();

        // Row GameObjects are destroyed before the map is cleared, so no rows outlive the window.
        foreach (var item in userList.Values)
        {
            item.parent.Destroy();
        }
        userList.Clear();
    }

    /// <summary>
    /// Rebuilds the dropdown by destroying the old rows and adding one row per key of
    /// Account_MJ.accountList, followed by the "another account" row. For example, two saved
    /// accounts give three rows, then the table is repositioned.
    /// </summary>
    private void RefreshUserList()
    {
        foreach (var item in userList.Values)
        {
            item.parent.Destroy();
        }

        List<string> names = new List<string>(Account_MJ.Instance.accountList.Keys);

        UIUserGroup userItem = null;
        userList.Clear();
        for (int i = 0; i < names.Count; i++)
        {
            userItem = new UIUserGroup();
            userItem.InitGroup(NGUITools.AddChild(listTable.gameObject, userPrefab));
            userItem.SetGroupValue(names[i], true);

            userList.Add(names[i], userItem);
        }

        userItem = new UIUserGroup();
        userItem.InitGroup(NGUITools.AddChild(listTable.gameObject, userPrefab));
        userItem.SetGroupValue(GameMessage.GetLang("AnotherAccountLogin"), false);
        userList.Add(GameMessage.GetLang("AnotherAccountLogin"), userItem);

        listTable.repositionNow = true;
    }

    private void ResizeBg()
    {
        // The background height follows the table's content bounds. Rows totalling 120 units high
        // give a 120-unit sprite.
        userBg.height = (int)NGUIMath.CalculateRelativeWidgetBounds(listTable.transform).size.y;
    }

    /// <summary>
    /// Removes the account from storage and deletes its row. If more than one row remains (Count
    /// &gt; 1), it selects the first key the dictionary enumerates, which starts a login with that
    /// account.
    /// </summary>
    private void DeleteUser(string _name)
    {
        Account_MJ.Instance.DeleteUser(_name);
        userList[_name].parent.Destroy();
        userList.Remove(_name);

        listTable.repositionNow = true;
        if (userList.Count > 1)
        {
            foreach (var item in userList.Keys)
            {
                SelectUser(item);
                break;
            }
        }
    }

    private void ReLogin()
    {
        // Sets reLoginStyle to 1 and hides the dropdown before handing off to LoginMgr.ReLogin.
        Account_ThirdPlatform.Instance.reLoginStyle = 1;
        listPanel.PlayReverse();
        LoginMgr.Instance.ReLogin();
    }

    private void OnPlayCG()
    {
        Launch.PlayCG();
    }

    private void SelectUser(string _name)
    {
        listPanel.PlayReverse();
        // Picking the account already shown only closes the list. Otherwise the stored password
        // for that name is loaded and a login is started, so the name must be a key of accountList
        // or the lookup throws.
        if(userName.text == _name)
        {
            return;
        }

        userName.text = _name;
        Account_MJ.Instance.MJUser = _name;
        Account_MJ.Instance.MJPsw = Account_MJ.Instance.accountList[_name];
        Account_MJ.Instance.ConfirmLogin();
    }

    private void ConfirmLoginSever()
    {
        try
        {
            // Without a session code the account login is not done yet, so that login starts
            // instead of a server login.
            if (string.IsNullOrEmpty(LoginMgr.Instance.GetSessionCode()))
            {
                LoginMgr.Instance.StartLogin();
                return;
            }
            SeverInfo m_sever = LoginMgr.Instance.severList[serverID];
            if (m_sever.status == ServerStatus.ShutDown)
            {
                // A shut-down server shows a maintenance prompt with its opening time as month,
                // day, hour and minute, and the window stays open.
                SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("ServerMaintaining", m_sever.openTime.ToString("MM月dd日HH时mm分")), null, null, false);
            }
            else
            {
                LoginMgr.Instance.LoginSever(serverID);

                // The statistics record joins these fields with semicolons after a leading 4:
                // platform user id, game user id, server id and server name.
                string records = string.Format("4;{0};{1};{2};{3}", Account_ThirdPlatform.Instance.UserID, LoginMgr.Instance.userId, serverID, m_sever.name);
                ThirdPlatformMgr.Instance.statisticalInterface(records);

                DoClose();
            }
        }
        catch (Exception)
        {
            // Any exception in this path, such as a failed severList lookup for serverID, falls
            // back to a full re-login.
            ReLogin();
        }
    }

    /// <summary>
    /// Fills the labels from the given server and stores its id for ConfirmLoginSever. It also
    /// refreshes the shown user name from Account_MJ.
    /// </summary>
    public void ShowSelectSever(SeverInfo sever)
    {
        userName.text = Account_MJ.Instance.MJUser;
        serverName.text = sever.number + "       " + sever.name;
        recommend.text = SeverListWindow.GetServerLoadStateDesc(sever.load);
        serverID = sever.id;
    }

    /// <summary>
    /// Every login result packet triggers a dropdown rebuild, whatever its content.
    /// </summary>
    private void OnReceiverLoginResult(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshUserList();
    }
}
