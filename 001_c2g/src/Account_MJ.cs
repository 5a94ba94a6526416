/*
 * Logs in with a stored or a typed user name and password. Init loads the last pair and the saved
 * account list and registers OnLogin. StartLogin logs in at once with the stored pair, or opens
 * the login window when there is none, while ReLogin always opens the window. ConfirmLogin sends
 * MJUser and MJPsw, so both must be set before it is called. On a successful reply OnLogin records
 * the pair in accountList, saves everything and passes the user name, the uid and the session code
 * to the kept callback.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The game's own accounts: a user name and a password, logged in on the center server. The
/// accounts used on this device are kept in LocalSave, the last one as MJUser and MJPsw.
/// </summary>
public class Account_MJ : Singleton<Account_MJ>, IAccount
{
    private const string LocalKey_User = "MJUser";
    private const string LocalKey_Psw = "MJPsw";
    private const string LocalKey_List = "MJAccountList";

    public string MJUser = string.Empty;
    public string MJPsw = string.Empty;
    // User name to password.
    public Dictionary<string, string> accountList = new Dictionary<string, string>();

    private Action<string, int, string> loginCallback;

    public void Init()
    {
        MJUser = LocalSave.GetString(LocalKey_User);
        MJPsw = LocalSave.GetString(LocalKey_Psw);
        accountList.Clear();
        // The list is stored as lines of name, tab and password, joined by newlines. "a\tx\nb\ty"
        // gives a→x and b→y. Empty lines are skipped, a line with no tab gets an empty password,
        // and a repeated name keeps its last password.
        foreach (string line in LocalSave.GetString(LocalKey_List).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] pair = line.Split('\t');
            accountList[pair[0]] = pair.Length > 1 ? pair[1] : string.Empty;
        }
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
        if (string.IsNullOrEmpty(MJUser))
        {
            MJLoginWindow.Open();
        }
        else
        {
            ConfirmLogin();
        }
    }

    public void ReLogin(Action<string, int, string> callback)
    {
        loginCallback = callback;
        MJLoginWindow.Open();
    }

    public void Logout()
    {
        DeleteUser(MJUser);
        MJUser = string.Empty;
        MJPsw = string.Empty;
    }

    /// <summary>
    /// Logs in with MJUser and MJPsw.
    /// </summary>
    public void ConfirmLogin()
    {
        if (string.IsNullOrEmpty(MJUser) || string.IsNullOrEmpty(MJPsw))
        {
            GameMessage.ShowMessage("PasswordNoEmpty");
            return;
        }
        c2a.A_Login.data data = new c2a.A_Login.data();
        data.username = MJUser;
        data.authcode = MJPsw;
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
            // On failure the window reopens for another try, and the kept callback goes on
            // waiting.
            MJLoginWindow.Open();
            return;
        }
        MJLoginWindow.Close();
        // The indexer adds a new name or overwrites the password of a known one, so the list never
        // holds a name twice.
        accountList[MJUser] = MJPsw;
        Save();
        if (loginCallback != null)
        {
            loginCallback(MJUser, data.uid, data.sessionCode);
        }
    }

    public void DeleteUser(string _name)
    {
        accountList.Remove(_name);
        Save();
    }

    private void Save()
    {
        LocalSave.SetString(LocalKey_User, MJUser);
        LocalSave.SetString(LocalKey_Psw, MJPsw);
        List<string> lines = new List<string>();
        foreach (KeyValuePair<string, string> pair in accountList)
        {
            lines.Add(pair.Key + "\t" + pair.Value);
        }
        LocalSave.SetString(LocalKey_List, string.Join("\n", lines.ToArray()));
    }
}
