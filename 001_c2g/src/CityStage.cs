/*
 * Runs the city stage, with one instance kept in the static inst. Awake registers a handler for
 * packet (241, 3), and OnDestroy removes it again. A repeating timer sends the client-version and
 * DB-constant queries. When a handled reply carries an asset version that differs from
 * ClientVersionMgr.serverAssetVersion, a prompt is shown whose action is processExitGame. On
 * pre-run it requests a set of windows one frame apart, then raises OnStartCity and closes the
 * enter-game window.
 */
#define MJ_DEBUG
using UnityEngine;
using System.Collections;
using System;

public class CityStage : Stage
{
    public static CityStage inst;
    public static Action OnStartCity;

	protected override void Awake()
	{
        // A second instance returns here, before base.Awake, so inst keeps pointing at the first
        // one.
        mgDebug.Assert(inst == null);
        if (inst != null)
        {
            return;
        }
        base.Awake();
        inst = this;
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(241, 3, OnGetClientVersion, true);
        // The delay and the interval are both CheckAssetTime seconds, so the first check comes one
        // interval after Awake. The method is looked up by its name string, so renaming
        // RepeatCheckAssetVersion stops the timer.
        InvokeRepeating("RepeatCheckAssetVersion", PluginSingleton<GeneralDefine>.Instance.CheckAssetTime, PluginSingleton<GeneralDefine>.Instance.CheckAssetTime);
    }

    protected void Update()
    {
        base.Update();
    }

    private void RepeatCheckAssetVersion()
    {
        Singleton<ClientVersionMgr>.Instance.Send_CheckClientVersion();
        Singleton<ServerConstMgr>.Instance.Send_QueryDBConst();
    }

    protected override IEnumerator OnPreRun()
	{
        base.OnPreRun();

        WindowManager.Instance.GetWindow("RiskLevelsWindow");
        // Each yield return null lets one frame pass between window requests.
        yield return null;
        WindowManager.Instance.GetWindow("CardDetailWindow");
        yield return null;
        WindowManager.Instance.GetWindow("ActivityWindow");
        yield return null;
        WindowManager.Instance.GetWindow("ChallengeWindow");
        yield return null;
        WindowManager.Instance.GetWindow("EquipWindow");
        yield return null;
        
        WindowManager.Instance.GetWindow("BagWindow");
        yield return null;
        yield return null;
        WindowManager.Instance.GetWindow("BagWindow");
        OnStartCity();
        BaseWindowWrapper<EnterGameWindow>.Close();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(241, 3, OnGetClientVersion);
    }

    void OnGUI()
    {
    }

    void OnGetClientVersion(CrystalNetClient.NetworkPacket _msg)
    {
        c2a.R_ClientVersion.data recData = _msg.GetPacketData<c2a.R_ClientVersion.data>();
        if (!recData.assetversion.Equals(Singleton<ClientVersionMgr>.Instance.serverAssetVersion))
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("WaringRestart"), Singleton<ThirdPlatformMgr>.Instance.processExitGame, null, false);
        }
    }
}
