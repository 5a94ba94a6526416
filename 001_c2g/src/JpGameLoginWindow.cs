/*
 * Login screen with a server label and buttons for login, server change, account move, account
 * clear and an optional cache clean. ShowSelectSever is called with a chosen server; it fills the
 * labels and stores serverID, which login later uses to look up LoginMgr's server list. Login runs
 * an optional virtual-machine check and a shut-down check before LoginSever and closing the
 * window. Any exception in these steps falls back to ReLogin. Clearing the account needs two
 * confirmations before AccountRemove runs.
 */
using System;
using UnityEngine;
using core;

public class JpGameLoginWindow : BaseWindowWrapper<JpGameLoginWindow>
{
    private UIButton buttonLogin;
    private UIButton buttonChange;
    private UIButton accountMove;
    private UIButton btnClear;
    private bool isOpenNotice = true;
    private UILabelEx serverName;
    private UILabelEx recommend;
    private UIButton cleanCacheBtn;

    //报名选择的服务器id
    private int serverID = 0;

    protected override void OnInitCfg()
    {
        base.OnInitCfg();
    }
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        buttonLogin = uiPrefab.GetChildControl<UIButtonEx>("Btn_Login");
        EventDelegate.Set(buttonLogin.onClick, ConfirmLoginSever);

        buttonChange = uiPrefab.GetChildControl<UIButton>("Btn_ChangeSever");
        EventDelegate.Set(buttonChange.onClick, SeverListWindow.Open);

        accountMove = uiPrefab.GetChildControl<UIButton>("Btn_UserMove");
        EventDelegate.Set(accountMove.onClick, AccountMoveInWindow.Open);

		btnClear = uiPrefab.GetChildControl<UIButton>("Btn_Clear");
		EventDelegate.Set(btnClear.onClick, ConfirmAgain);

        serverName = uiPrefab.GetChildControl<UILabelEx>("Btn_ChangeSever/Lbl_ServerName");
        recommend = uiPrefab.GetChildControl<UILabelEx>("Btn_ChangeSever/Lbl_Status");

        cleanCacheBtn = uiPrefab.GetChildControl<UIButton>("Btn_ClearCache");
        // The cache button is only wired and shown when jpCleanCache is set; otherwise nothing
        // here changes it.
        if (PluginSingleton<VersionMgr>.Instance.jpCleanCache)
        {
            EventDelegate.Set(cleanCacheBtn.onClick, ShowCleanCacheTip);
            cleanCacheBtn.gameObject.SetActive(true);
        }

        // Both labels stay empty until ShowSelectSever fills them.
        serverName.text = string.Empty;
        recommend.text = string.Empty;
            
        // The account move button is shown or hidden by the openAccountMove setting.
        if (PluginSingleton<VersionMgr>.Instance.openAccountMove)
        {
            accountMove.gameObject.SetActive(true);
        }
        else
        {
            accountMove.gameObject.SetActive(false);
        }
        
	}

	private void ConfirmLoginSever()
	{
        OnYahooLogin();
	}

    private void OnYahooLogin()
    {

        Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("46_" + Singleton<ThirdPlatformMgr>.Instance.GetDeviceUniqueIdentifier() + "_2");

        try
        {
            if (PluginSingleton<VersionMgr>.Instance.jpBanVirtualMachine)
            {
                // When jpBanVirtualMachine is on, a reply of "0" blocks login with a message; any
                // other reply lets login continue.
                string ret = Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("45");

                if (ret.Equals("0"))
                {
                    GameMessage.ShowMessage("DisableAndridVM");
                    return;
                }
            }

            // Any exception in this block, including from this lookup, is caught below and leads
            // to ReLogin instead of an error prompt.
            SeverInfo sever = Singleton<LoginMgr>.Instance.severList[serverID];
            // A shut-down server blocks login. If openTime is still in the future, the prompt
            // shows it formatted with the TimeConversion pattern; otherwise it shows the generic
            // maintenance text.
            if (sever.status == ServerStatus.ShutDown)
            {
                if (sever.openTime > DateTime.Now)
                {
                    SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("ServerMaintaining", sever.openTime.ToString(GameMessage.GetLang("TimeConversion"))));
                }
                else
                {
                    SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("$maintenance"));
                }
                return;
            }

            Singleton<LoginMgr>.Instance.LoginSever(serverID);
            DoClose();
        }
        catch
        {
            Singleton<LoginMgr>.Instance.ReLogin();
        }


    }

    public void ShowSelectSever(SeverInfo sever)
    {
        serverName.text = sever.number + "       " + sever.name;// number  name
        if (PluginSingleton<VersionMgr>.Instance.severNumberShowInShortType)
        {
            // In the short form, ids above 1000 are shown minus 1000, so id 1005 becomes 5, while
            // id 1000 stays 1000.
            serverName.text = string.Format(GameMessage.GetLang("SERVER_NAME"), (sever.id <= 1000) ? sever.id : (sever.id - 1000)) + "       " + sever.name;

        }
        recommend.text = SeverListWindow.GetServerLoadStateDesc(sever.load);
        // Kept for the next login attempt; it stays 0 until a server is chosen.
        serverID = sever.id;
    }


    public void ConfirmAgain()
    {
        // Cancel does nothing. OK opens a second prompt, so AccountRemove only runs after two
        // confirmations.
        SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("JpGameLogin_Clear_Tip"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), () =>
        {

        }, () =>
        {
            confirmAgainTwiceCheck();
        });
    }

    public void confirmAgainTwiceCheck()
    {
        SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("JpGameLogin_Clear_Tip_TwiceCheck"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("JpGameLogin_Clear_Tip_TwiceCheckDelete"), () =>
        {

        }, () =>
        {
            Singleton<LoginMgr>.Instance.AccountRemove();
        });
    }

    private void ShowCleanCacheTip()
    {
        SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("CleanCacheTip"),
            () =>
            {
                // Clears Unity's cache and then quits the application; cancel does nothing.
                Caching.CleanCache();
                Application.Quit();
            },
            UnityEngineExtends.DoNothing/*取消回调*/);
    }
}
