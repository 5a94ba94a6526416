/*
 * Runs the login scene: the first instance becomes inst and, on running, waits one frame before
 * showing the login window and starting login.
 */
using System.Collections;
using System.Collections.Generic;

using CrystalNetClient;
using core;
using c2g;

/// <summary>
/// 登录场景
/// </summary>
public class LoginStage : Stage
{

    public static LoginStage inst;

    private void Awake()
    {
        // A second instance fails the assert and returns before base.Awake, so inst stays on the
        // first.
        mgDebug.Assert(inst == null, string.Empty);
        if (inst != null)
        {
            return;
        }
        base.Awake();
        inst = this;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override IEnumerator OnPreRun()
    {
        base.OnPreRun();
        yield return null;
        BaseWindowWrapper<EnterGameWindow>.instance.ShowLogin();
        Singleton<LoginMgr>.Instance.StartLogin();
    }
    protected override void OnPrePause()
    { }
    protected override void OnPreResume()
    { }
}
