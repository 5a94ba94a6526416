/*
 * Runs client start-up as one coroutine: platform init, the debug, UI and sound objects, config,
 * optional platform sign-in, an optional server-address download, the center-server connection,
 * and then the local asset check, after which IsInitedOk turns true. Each stage waits by yielding
 * one frame at a time until some flag turns true. Init refuses to run twice, while ReCheck starts
 * the whole sequence again without that guard.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Yahoo.GamePlatform;
using System;

public class EngineLaunch : Singleton<EngineLaunch>
{
    /// <summary>
    /// Only Init reads or sets this; ReCheck bypasses it.
    /// </summary>
    bool isInited = false;
    public bool IsInitedOk = false;
    /// <summary>
    /// Start-up waits on this after the address step. When the whitelist is on, nothing in this
    /// class sets it, so it has to be set from outside before start-up can continue.
    /// </summary>
    public bool checkSeverMaintain = false;
    /// <summary>
    /// Set only in the GetUser success callback; if either sign-in step fails it stays false and
    /// start-up waits here indefinitely.
    /// </summary>
    public bool initedYahoo = false;

    public void Init()
    {
        if (isInited)
        {
            Debug.LogError("EngineLaunch Already Inited !!!");
            return;
        }
        isInited = true;
        Launch.Coroutine(Init_CO());
    }

    /// <summary>
    /// Reruns every stage, including ThirdPlatformMgr.Init and CreateDebug. CreateUI and
    /// CreateSound skip objects that already exist, but CreateDebug instantiates a new one each
    /// time.
    /// </summary>
    public void ReCheck()
    {
        Launch.Coroutine(Init_CO());
    }

    IEnumerator Init_CO()
    {
        Debug.LogWarning(CommTime.GetNowTimeString() + " EngineLaunch Start ......");

        ThirdPlatformMgr.Instance.Init();

        Debug.Log(CommTime.GetNowTimeString() + " CreateDebug Start");
        CreateDebug();

        // Holds start-up for as long as the debug asset keeps LaunchStop set.
        while (DebugAsset.LaunchStop)
        {
            yield return null;
        }

        RefDataMgr.Instance.InitBasic();

        Debug.Log(CommTime.GetNowTimeString() + " CreateUI Start");
        CreateUI();

        // The UI must finish initialising before the sound setup and the EnterGameWindow checking
        // screen use it.
        while (!WindowManager.isInited)
        {
            yield return null;
        }

        Debug.Log(CommTime.GetNowTimeString() + " CreateSound Start");
        CreateSound();

        SoundManager.instance.PlayBgMusic("launch", true);

        InitCfg();

        BaseWindowWrapper<EnterGameWindow>.instance.ShowChecking();

        // The Japanese channels sign in through the platform's launcher first; on a failure the
        // player is told to restart, so start-up goes no further.
        if (ThirdPlatformMgr.Instance.IsCurrentRegion(ThirdPlatformAccessType.jp_JP_REGION))
        {
            InitYaHoo();
            while (!initedYahoo)
            {
                yield return null;
            }
        }

        // The download callback captures this local and sets it once the request ends, whether it
        // succeeded or failed, so the wait below always ends when the callback runs.
        bool firstUrlLoad = false;
        if (DebugAsset.Use_WhiteList)
        {
            string downLoadUrl = Config.FirstUrl + "?";
            // Appends 11 random digits as the query, for example FirstUrl?04718293651, so each
            // request URL differs.
            for (int i = 0; i < 11; ++i)
            {
                downLoadUrl += UnityEngine.Random.Range(0, 10);
            }

            CoDelegator.Coroutine(WWWDownloadUtilty.Instance.AddDownloadAndWait(Config.FirstUrl, downLoadUrl, delegate(WWW _www, EResult _result)
            {
                if (EResult.Success == _result && null != _www)
                {
                    Debug.LogWarning("firstUrlText：" + _www.text);
                    // An empty body leaves every config value as it was, including DelPlatform.
                    if (string.IsNullOrEmpty(_www.text))
                    {
                        firstUrlLoad = true;
                        return;
                    }
                    // Fields are separated by "||": center IP, center port, session domain,
                    // session port, update URL, DelPlatform. Empty entries are dropped, so a blank
                    // field shifts later fields down one place. Missing trailing fields keep their
                    // earlier values, except DelPlatform, which is cleared; for example
                    // "host||9000" sets only the IP and port and empties DelPlatform.
                    string[] urlText = _www.text.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                    if (urlText.Length >= 1)
                    {
                        Config.Center_IP = urlText[0];
                    }
                    if (urlText.Length >= 2)
                    {
                        Config.Center_PORT = urlText[1];
                    }
                    if (urlText.Length >= 3)
                    {
                        Launch.MJSession.domainName = urlText[2];
                    }
                    if (urlText.Length >= 4)
                    {
                        Launch.MJSession.port = urlText[3];
                    }
                    if (urlText.Length >= 5)
                    {
                        ClientVersionMgr.Instance.AddUpdateClientUrl(urlText[4]);
                    }
                    if (urlText.Length >= 6)
                    {
                        Config.DelPlatform = urlText[5];
                    }
                    else
                    {
                        Config.DelPlatform = string.Empty;
                    }
                }
                else
                {
                    Debug.LogError("firstUrlText 读取失败");
                }
                firstUrlLoad = true;
            }));
        }
        else
        {
            checkSeverMaintain = true;
            firstUrlLoad = true;
        }

        while (!firstUrlLoad)
        {
            yield return null;
        }

        while (!checkSeverMaintain)
        {
            yield return null;
        }

        // Once connected, the session sends its enter-game package, and socket errors trigger
        // Retry, which NGUI's EventDelegate adds as a one-shot handler.
        EventDelegate.Add(Launch.MJSession.onConnectCallback, Launch.MJSession.EnterGamePackage);
        EventDelegate.Add(Launch.MJSession.onSocketError, Launch.MJSession.Retry, true);
        // Uses the center address as InitCfg left it, possibly replaced by the download, with an
        // empty port already defaulted to 8000.
        Launch.MJSession.Login(Config.Center_IP, Config.Center_PORT);

        while (!Launch.MJSession.isEndPointArrive)
        {
            yield return null;
        }

        // Once the endpoint has arrived, the retry handler is removed, so later socket errors no
        // longer retry.
        Launch.MJSession.onSocketError.Clear();

        //延迟检查资源
        CoDelegator.Coroutine(LocalAssetMgr.Instance.Init());
        while (!LocalAssetMgr.Instance.Inited)
        {
            yield return null;
        }

        IsInitedOk = true;
        Debug.LogWarning(CommTime.GetNowTimeString() + " EngineLaunch End !!!");
    }

    void InitYaHoo()
    {
        Client.Initialize("YOUR_APP_ID",
            () =>
            {
                Debug.Log("success");
                OnGetUser();
            },
            (YGPException err) =>
            {
                Debug.Log("err" + err.Code);
                // Initialization has failed: initedYahoo stays false, so start-up stops at its
                // wait loop.
                GameMessage.ShowSystemNotice("ヤフーIDを確認出来ません。ヤフーランチャーを起動後にアプリを再起動してください。", MessageWindowType.SystemPrompt);
            }
        );
    }

    void OnGetUser()
    {
        Client.GetUser((platformId, idToken) =>
        {
            Debug.Log("platformId" + platformId);
            Debug.Log("idToken received");

            // The idToken, not platformId, is what gets stored in LoginMgr's platform ID field.
            LoginMgr.Instance.YahooPlatformID = idToken;
            initedYahoo = true;
        },
            (YGPException error) =>
            {
                Debug.Log("err" + error);
                GameMessage.ShowSystemNotice("ヤフーIDを確認出来ません。ヤフーランチャーを起動後にアプリを再起動してください。", MessageWindowType.SystemPrompt);
            }
        );
    }

    private static System.Action<YGPException> sm;
    private static System.Action<YGPException> sn;


    void CreateDebug()
    {
        GameObject o = Resources.Load("engine/launch/Debug", typeof(GameObject)) as GameObject;
        if (o)
        {
            GameObject ret = UnityEngine.Object.Instantiate(o) as GameObject;
            ret.name = "Debug";
        }
    }

    public void CreateUI()
    {
        GameObject o = Resources.Load("engine/launch/UI Root", typeof(GameObject)) as GameObject;
        GameObject root = GameObject.Find("UI Root");
        // Creates a root only if the prefab loaded and no "UI Root" is already in the scene.
        if (o && null == root)
        {
            GameObject ret = UnityEngine.Object.Instantiate(o) as GameObject;
            ret.name = "UI Root";

            // The manual height of 1080 is set on the root that WindowManager refers to, not
            // directly on ret.
            var uiRoot = WindowManager.uiRoot.GetComponent<UIRoot>();
            uiRoot.manualHeight = 1080;
        }
    }

    public void CreateSound()
    {
        GameObject o = Resources.Load("engine/launch/Sound", typeof(GameObject)) as GameObject;
        GameObject root = GameObject.Find("Sound");
        if (o && null == root)
        {
            GameObject ret = UnityEngine.Object.Instantiate(o) as GameObject;
            ret.name = "Sound";
            // The Sound prefab carries the sound manager.
            NGUITools.AddMissingComponent<SoundManager>(ret);
        }
    }

    void CreateAsset()
    {
        GameObject o = Resources.Load("engine/launch/Asset", typeof(GameObject)) as GameObject;
        if (o)
        {
            GameObject ret = UnityEngine.Object.Instantiate(o) as GameObject;
            ret.name = "Asset";
        }
    }

    /// <summary>
    /// Compares the version saved in LocalSave with the config's version. On a change, or when
    /// forced, it flags the new version's first run, saves the version and applies the release,
    /// debug and hardware-tier quality configs. The session address and port defaulting below run
    /// on every call.
    /// </summary>
    public void InitCfg(bool force = false)
    {
        ClientVersionMgr.Instance.Init();
               
        Config cfg = Config.GetConfig("Config");
        string ver = LocalSave.GetString("Version");

        if (force || ver != cfg.version)
        {
            PluginSingleton<VersionMgr>.Instance.isNewVersionFirstTime = true;
            Debug.LogWarning("InitCfg, ver:" + cfg.version);
            LocalSave.SetString("Version", cfg.version);

            Config.ApplyConfig("release");
            CDebug.ApplyConfig(cfg.cdebugName);

            //端末情報取得
            if (QualitySetting.Instance.IsHighHardware())
            {
                CQuality.ApplyConfig("CQuality_H");
            }
            else
            {
                CQuality.ApplyConfig("CQuality_N");
            }
        }

        // Set on every call; the whitelist download runs later in start-up and can overwrite both
        // values.
        Launch.MJSession.domainName = cfg.release_tgwIP;
        Launch.MJSession.port = cfg.release_tgwPort;

        if (Config.Center_PORT.Equals(string.Empty))
        {
            Config.Center_PORT = "8000";
        }
    }
}
