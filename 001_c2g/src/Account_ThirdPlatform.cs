using System;
using CrystalNetClient;

/// <summary>
/// Login through the channel SDK: the SDK signs the player in and hands back the platform's user
/// id ("UserID") and a token, which the center server checks.
/// </summary>
public class Account_ThirdPlatform : Singleton<Account_ThirdPlatform>, IAccount
{
    public string UserID = string.Empty;
    // 1 when the SDK is to offer another account on the next login.
    public int reLoginStyle = 0;

    private Action<string, int, string> loginCallback;

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(241, 0x50, OnLogin, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(241, 0x50, OnLogin);
        loginCallback = null;
    }

    public void StartLogin(Action<string, int, string> callback)
    {
        loginCallback = callback;
        if (reLoginStyle == 1)
        {
            reLoginStyle = 0;
            Singleton<ThirdPlatformMgr>.Instance.processSDKReLogin(1);
        }
        else
        {
            Singleton<ThirdPlatformMgr>.Instance.processSDKLogin();
        }
    }

    public void ReLogin(Action<string, int, string> callback)
    {
        reLoginStyle = 1;
        StartLogin(callback);
    }

    public void Logout()
    {
        UserID = string.Empty;
    }

    /// <summary>
    /// The SDK's answer to a login: the platform user id and its token.
    /// </summary>
    public void OnSDKLogin(string _userID, string _token)
    {
        UserID = _userID;
        c2a.A_Login.data data = new c2a.A_Login.data();
        data.username = _userID;
        data.authcode = _token;
        data.mac = Singleton<ThirdPlatformMgr>.Instance.GetDeviceUniqueIdentifier();
        data.platfrom = Singleton<ThirdPlatformMgr>.Instance.GetCurThirdPlatformType().ToString();
        Launch.MJSession.Send(LoginMgr.MakePacket(241, 0x50, data));
    }

    private void OnLogin(NetworkPacket _msg)
    {
        c2a.R_Login.data data = _msg.GetPacketData<c2a.R_Login.data>();
        if (data.result != core.ProtoEnum.LoginResult.SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
        if (loginCallback != null)
        {
            loginCallback(UserID, data.uid, data.sessionCode);
        }
    }
}
