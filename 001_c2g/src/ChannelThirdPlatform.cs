/// <summary>
/// The channel SDK as the game sees it (IThirdPlatform), passing each call to the SDK's library.
/// </summary>
public class ChannelThirdPlatform : IThirdPlatform
{
    public ThirdPlatformAccessType GetAccessType()
    {
        return (ThirdPlatformAccessType)ChannelSDK.Channel;
    }

    public int processSDKVersionUpdate()
    {
        return ChannelSDK.CheckUpdate() ? 1 : 0;
    }

    public void processSDKLogin()
    {
        // Tencent's channel lets the player choose QQ or WeChat first (EnterGameQQWindow); the
        // choice comes back through getSDKConfig("3_...").
        if (Singleton<ThirdPlatformMgr>.Instance.GetCurThirdPlatformType() == ThirdPlatformAccessType.TencentForAndroid)
        {
            BaseWindowWrapper<EnterGameQQWindow>.instance.OpenWithMsg(string.Empty);
            return;
        }
        // Japanese builds sign in with the Yahoo id token EngineLaunch got before the login.
        if (LoginMgr.IsJpLogin())
        {
            OnSDKLogin(Singleton<LoginMgr>.Instance.YahooPlatformID, Singleton<LoginMgr>.Instance.YahooPlatformID);
            return;
        }
        ChannelSDK.Login(false, OnSDKLogin);
    }

    public void processSDKReLogin(int isSwitchAccount)
    {
        if (LoginMgr.IsJpLogin())
        {
            processSDKLogin();
            return;
        }
        ChannelSDK.Login(isSwitchAccount == 1, OnSDKLogin);
    }

    private void OnSDKLogin(string _userID, string _token)
    {
        Singleton<Account_ThirdPlatform>.Instance.OnSDKLogin(_userID, _token);
    }

    public void processGameRetureLoginScreen()
    {
        ChannelSDK.Logout();
    }

    public void processEnterCreationRole()
    {
        ChannelSDK.Report("creationrole");
    }

    public void processEnterGame(string accountMSG)
    {
        ChannelSDK.Report("entergame;" + accountMSG);
    }

    public void processUserLevelUp(int level)
    {
        ChannelSDK.Report("levelup;" + level);
    }

    public int getSDKUserCenterAmount()
    {
        return ChannelSDK.UserCenter.Length;
    }

    public string getSDKUserCenterCententForIndex(int index)
    {
        return ChannelSDK.UserCenter[index];
    }

    public void processSDKUserCenterForIndex(int index)
    {
        ChannelSDK.Report("usercenter;" + index);
    }

    public int getIsOpenPlatformScreen(string payMSG)
    {
        return 0;
    }

    public void setPlatformPayOrderID(string orderID)
    {
        ChannelSDK.SetOrder(orderID);
    }

    public void processPlatformPay(string payMSG)
    {
        // The SDK answers the game as its pay callback does.
        Singleton<ShopBuyCrystalMgr>.Instance.OnPlatformPay(ChannelSDK.Pay(payMSG));
    }

    public void processExitGame()
    {
        ChannelSDK.Report("exit");
    }

    public void statisticalInterface(string statisticalMSG)
    {
        ChannelSDK.Report(statisticalMSG);
    }

    public string getSDKConfig(string content)
    {
        string ret = ChannelSDK.GetConfig(content);
        // 3_0_ signs in with QQ, 3_1_ with WeChat.
        if (content.StartsWith("3_"))
        {
            BaseWindowWrapper<EnterGameQQWindow>.Close();
            ChannelSDK.Login(false, OnSDKLogin);
        }
        return ret;
    }

    public void pushLocalNotification(string content)
    {
        ChannelSDK.Report("notification;" + content);
    }

    public string getIPv6(string mHost, string mPort)
    {
        return mHost;
    }
}
