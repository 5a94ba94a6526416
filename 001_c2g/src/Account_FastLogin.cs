/*
 * Logs in on the device's unique id alone: StartLogin, which ReLogin only calls, keeps the
 * caller's callback and sends the id as both user name and mac. OnLogin, which Init registers on
 * the reply code, hands the id, the uid and the session code to that callback on success.
 */
using System;
using CrystalNetClient;

/// <summary>
/// Login with no account to type: the device's id is the user name.
/// </summary>
public class Account_FastLogin : Singleton<Account_FastLogin>, IAccount
{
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
        c2a.A_Login.data data = new c2a.A_Login.data();
        data.username = Singleton<ThirdPlatformMgr>.Instance.GetDeviceUniqueIdentifier();
        data.mac = data.username;
        data.platfrom = Singleton<ThirdPlatformMgr>.Instance.GetCurThirdPlatformType().ToString();
        Launch.MJSession.Send(LoginMgr.MakePacket(241, 0x50, data));
    }

    public void ReLogin(Action<string, int, string> callback)
    {
        StartLogin(callback);
    }

    public void Logout()
    {
    }

    private void OnLogin(NetworkPacket _msg)
    {
        c2a.R_Login.data data = _msg.GetPacketData<c2a.R_Login.data>();
        // A failed result shows its name as a message and returns, so the kept callback is not
        // called for that attempt.
        if (data.result != core.ProtoEnum.LoginResult.SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
        if (loginCallback != null)
        {
            loginCallback(Singleton<ThirdPlatformMgr>.Instance.GetDeviceUniqueIdentifier(), data.uid, data.sessionCode);
        }
    }
}
