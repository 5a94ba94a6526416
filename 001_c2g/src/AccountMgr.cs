/*
 * Chooses one account implementation in Init and exposes it via AccountLogic; a third platform
 * wins over the fast-login flag, which wins over the default account.
 */
using UnityEngine;

/// <summary>
/// 账号管理
/// </summary>
public class AccountMgr : Singleton<AccountMgr>
{
    private IAccount accountObj;

    public IAccount AccountLogic
    {
        get
        {
            return this.accountObj;
        }
    }

    public void Init()
    {
        if (Singleton<ThirdPlatformMgr>.Instance.IsThirdPlatform())
        {
            accountObj = Singleton<Account_ThirdPlatform>.Instance;
        }
        else if (PluginSingleton<VersionMgr>.Instance.fastLogin)
        {
            accountObj = Singleton<Account_FastLogin>.Instance;
        }
        else
        {
            accountObj = Singleton<Account_MJ>.Instance;
        }

        accountObj.Init();
    }

    public void Clear() {
        // Guards against Clear before Init, when no account was chosen.
        if(accountObj != null) {
            accountObj.Clear();
        }
    }
}
