using UnityEngine;

/// <summary>
/// The game's door to the channel SDK: Init creates the platform (ChannelThirdPlatform) and the
/// game calls it through here.
/// </summary>
public class ThirdPlatformMgr : Singleton<ThirdPlatformMgr>
{
    // True while the SDK updates the app; Launch waits for it before the first stage.
    public static bool checkSDKUpdate = false;

    public ThirdPlatformAccessType thirdPlatformAccessType = ThirdPlatformAccessType.None;

    private IThirdPlatform platform;

    public void Init()
    {
        ChannelThirdPlatform channel = new ChannelThirdPlatform();
        platform = channel;
        thirdPlatformAccessType = channel.GetAccessType();
    }

    /// <summary>
    /// A channel other than the game's own accounts signs the player in.
    /// </summary>
    public bool IsThirdPlatform()
    {
        return thirdPlatformAccessType != ThirdPlatformAccessType.None;
    }

    /// <summary>
    /// Whether the channel lies in the region that starts at _region (a *_REGION marker): each
    /// region holds the codes up to REGION_DURATION above its marker.
    /// </summary>
    public bool IsCurrentRegion(ThirdPlatformAccessType _region)
    {
        int type = (int)thirdPlatformAccessType;
        return type > (int)_region && type <= (int)_region + (int)ThirdPlatformAccessType.REGION_DURATION;
    }

    public ThirdPlatformAccessType GetCurThirdPlatformType()
    {
        return thirdPlatformAccessType;
    }

    public string GetCurThirdPlatformChargeName()
    {
        return thirdPlatformAccessType.ToString();
    }

    public string GetDeviceUniqueIdentifier()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }

    public string GetDeviceName()
    {
        return SystemInfo.deviceModel;
    }

    public string getSDKConfig(string _content)
    {
        return platform.getSDKConfig(_content);
    }

    public void statisticalInterface(string _msg)
    {
        platform.statisticalInterface(_msg);
    }

    public int processSDKVersionUpdate()
    {
        return platform.processSDKVersionUpdate();
    }

    public void processSDKLogin()
    {
        platform.processSDKLogin();
    }

    public void processSDKReLogin(int _isSwitchAccount)
    {
        platform.processSDKReLogin(_isSwitchAccount);
    }

    public void processEnterGame(string _accountMSG)
    {
        platform.processEnterGame(_accountMSG);
    }

    public void processUserLevelUp(int _level)
    {
        platform.processUserLevelUp(_level);
    }

    public int getSDKUserCenterAmount()
    {
        return platform.getSDKUserCenterAmount();
    }

    public string getSDKUserCenterCententForIndex(int _index)
    {
        return platform.getSDKUserCenterCententForIndex(_index);
    }

    public void processSDKUserCenterForIndex(int _index)
    {
        platform.processSDKUserCenterForIndex(_index);
    }

    public void setPlatformPayOrderID(string _orderID)
    {
        platform.setPlatformPayOrderID(_orderID);
    }

    public void processPlatformPay(string _payMSG)
    {
        platform.processPlatformPay(_payMSG);
    }

    public void processExitGame()
    {
        platform.processExitGame();
    }
}
