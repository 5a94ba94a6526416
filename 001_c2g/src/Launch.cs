/*
 * Entry point kept across scenes. Awake keeps only the first instance, creates both sessions, sets
 * frame rate and screen, and starts the per-second tick and two heartbeat timers. Start plays the
 * first-run CG and runs Init, which waits for the engine, loads the database and reference tables,
 * initializes version, constants and Game, waits out any SDK update, then loads the first stage.
 * Update pumps reconnect, session messages and Escape; OnDestroy on the surviving instance clears
 * the game and logs out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// 游戏入口点
/// </summary>
public class Launch : MonoBehaviour
{
    public bool unitTest = false;

    // 以下为类访问
    public static Launch inst = null;

    /// <summary>
    /// Stack of back-button handlers; Escape runs only the last one added, and only when the list
    /// is non-empty.
    /// </summary>
    public static List<EventDelegate> OnClickReturn = new List<EventDelegate>();

    // 是否已经启动完成
    public static bool isInited = false;

    // 默认登录Session
    public static Session MJSession
    {
        get { return Session.MJSession; }
        set { Session.MJSession = value; }
    }

    // 二人组登录Session
    public static Session session
    {
        get { return Session.session; }
        set { Session.session = value; }
    }

    // 帧数
	public static int Fix_Frame
	{
		get {  return LocalSave.GetInt("Fix_Frame"); }
		set {  LocalSave.SetInt("Fix_Frame", value); }
	}

    public static EventDelegate.Callback TimerInSecond;

    public GameStage firstStage = GameStage.Login;

    /// <summary>
    /// Server-clock second, minute and hour counters seeded by InitUpdateTimer and advanced each
    /// second to raise minute, hour and day messages.
    /// </summary>
    private int timerBaseSecond;
    private int timerBaseMinute;
    private int timerBaseHour;

    private bool quitSure = false;
    private bool needPlayCG = false;

    void Awake()
    {
        // 唯一不销毁
        if (null != inst)
        {
            // A second Launch destroys its own GameObject at once; its OnDestroy then returns
            // early because inst is not this one.
            UnityEngineExtends.DestroyImmediate(gameObject);
            Debug.LogWarning(CommTime.GetNowTimeString() + " Launch Already Awaked !!! ");
            return;
        }

        inst = this;
        // Helper components are attached to this object so they share its DontDestroyOnLoad
        // lifetime.
        CoDelegator.Instance = NGUITools.AddMissingComponent<CoDelegator>(gameObject);
        WWWDownloadUtilty.Instance = NGUITools.AddMissingComponent<WWWDownloadUtilty>(gameObject);
        WWWDownloadUtilty.Instance.Init();

        DontDestroyOnLoad(gameObject);

        // The CG is flagged for the very first run only; the saved flag is set before it plays.
        if (!LocalSave.GetBool("AlreadyPlayCG"))
        {
            LocalSave.SetBool("AlreadyPlayCG", true);
            needPlayCG = true;
        }

        MJSession = new Session(false, "Center_Session");
        session = new Session(true, "Game_Session");

     
        Debug.LogWarning(CommTime.GetNowTimeString() + " Launch Awake Begin ......");

        UICameraAdjustor.CalcResolution();
        // Reapplies the saved frame rate; any stored value below 30 yields 30.
        SetFrameRate(Fix_Frame);
        CamUtilty.AdjustScreen();

		Singleton<EngineLaunch>.Instance.Init ();

		PluginSingleton<CrystalNotify>.Instance.ClearNotification();

        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // Starts at once and repeats every second, driving TimerInSecond and the time messages.
        InvokeRepeating("UpdateTimerInSecond", 0f, 1.0f); // 每秒效验

        // Heartbeats: center session every 300 seconds, game session every 180 seconds.
        TimerCallBack.StartTimer("CenterHeartbeat", 300f, true, true, CenterHeartbeat);
        TimerCallBack.StartTimer("GameHeartbeat", 180f, true, true, GameHeartbeat);

        Debug.LogWarning(CommTime.GetNowTimeString() + " Launch Awake End !!!");
    }

    public static void SetFrameRate(int rate)
    {
        Fix_Frame = rate;
        // Example: rate 20 is saved as 20 but the target frame rate becomes 30; rate 60 gives 60.
        Application.targetFrameRate = Mathf.Max(30, Fix_Frame);
    }

    void Start()
    {
        TryPlayCG();

        Coroutine(Init());
    }

    void TryPlayCG()
    {
        if (needPlayCG)
        {
            PlayCG();
        }
    }

    /// <summary>
    /// 播放启动CG
    /// </summary>
    public static void PlayCG()
    {
        if (SupportCG())
        {
            // Plays cg.mp4 full screen on a black background; any input cancels it.
            Handheld.PlayFullScreenMovie("cg.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
        }
    }

    public static bool SupportCG()
    {
        return true;
    }

    /// <summary>
    /// 初始化错时任务定时器；如果错时任务依赖服务器的时间，应在服务器时间设值后调用它
    /// </summary>
    public void InitUpdateTimer() {
        // Seeds the counters from server time so the messages fire on server boundaries; e.g.
        // 10:59:58 raises Minute and Hour two ticks later.
        DateTime serverTime = TimeUtil.FromUTC(PluginSingleton<VersionMgr>.Instance.serverTime);
        this.timerBaseSecond = serverTime.Second;
        this.timerBaseMinute = serverTime.Minute;
        this.timerBaseHour = serverTime.Hour;
    }

    private void UpdateTimerInSecond() {
        if(TimerInSecond != null) {
            TimerInSecond();
        }

        OnTimeMsg.SendMsg(OnTimeMsgType.Second, OnTimeMsgType.Second);

        // Cascade: each wrap to 60 seconds raises Minute, 60 minutes raises Hour, 24 hours raises
        // Day; Second goes out every tick.
        if(++this.timerBaseSecond == 60) {
            this.timerBaseSecond = 0;

            OnTimeMsg.SendMsg(OnTimeMsgType.Minute, OnTimeMsgType.Minute);

            if(++this.timerBaseMinute == 60) {
                this.timerBaseMinute = 0;

                OnTimeMsg.SendMsg(OnTimeMsgType.Hour, OnTimeMsgType.Hour);

                if(++this.timerBaseHour == 24) {
                    this.timerBaseHour = 0;

                    OnTimeMsg.SendMsg(OnTimeMsgType.Day, OnTimeMsgType.Day);
                }
            }
        }
    }

    IEnumerator Init()
    {
        Debug.LogWarning(CommTime.GetNowTimeString() + " Launch Start Begin ......");

        // 等到EngineLaunch
        while(!Singleton<EngineLaunch>.Instance.IsInitedOk)
        {
            yield return null;
        }

        Debug.LogWarning(CommTime.GetNowTimeString() + " EngineLaunch ok, Init Logic");

		yield return CoDelegator.Coroutine (Singleton<DownloadMgr>.Instance.WaitPrority (2));
        
		//加载ref的DB文件
		yield return null;
        Debug.Log(CommTime.GetNowTimeString() + " RefDataMgr Init Start");
        // The database must be loaded before LoadInitRef reloads its tables from it.
        yield return Coroutine(PluginSingleton<SQLDataMgr>.Instance.LoadDatabase(""));
        Debug.Log(CommTime.GetNowTimeString() + " RefDataMgr Init End");

        LoadInitRef();
        BaseWindowWrapper<EnterGameWindow>.instance.Action_ProcessLoad_Refdata(1, 1, 1.0f);
        //初始化版本信息
        PluginSingleton<VersionMgr>.Instance.SetAllValue();

		// 常量器初始
		PluginSingleton<GeneralDefine>.Instance.Init ();

        Singleton<Game>.Instance.Init();

        // Set before the SDK check, so the launch counts as started while the first stage is
        // pending.
        isInited = true;

        Debug.LogWarning(CommTime.GetNowTimeString() + " Launch Start End !!!");

        // A result of 1 sets checkSDKUpdate; the loop blocks until something else clears it.
        ThirdPlatformMgr.checkSDKUpdate = Singleton<ThirdPlatformMgr>.Instance.processSDKVersionUpdate() == 1 ? true : false;
        while (ThirdPlatformMgr.checkSDKUpdate)
        {
            yield return null;
        }

        yield return new WaitForSeconds(0.2f);
        
        EnterDefaultStage();

        // When neither the whitelist nor debug mode is on, a prompt is shown after the stage
        // starts loading.
        if (!DebugAsset.Use_WhiteList && !DebugBasic.isOpen)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip("跳转地址没有勾选，请确认", null, null, false);
        }
    }

    private  void LoadInitRef()
    {
        SQLDataBase<string, RefRandomLoadingTips>.ReloadAll(true);
        SQLDataBase<int, RefWorldBoss>.ReloadAll(true);
        SQLDataBase<string, RefKeywords>.ReloadAll(true);
        SQLDataBase<int, RefTeamexp>.ReloadAll(true);
        SQLDataBase<int, RefVIP>.ReloadAll(true);
        SQLDataBase<int, RefBreakSkill>.ReloadAll(true);
        SQLDataBase<int, RefCardBreakCondition>.ReloadAll(true);
        SQLDataBase<int, RefCard>.ReloadAll(true);
    }

    private void EnterDefaultStage()
    {
        // In unit-test mode no stage is loaded; IsUnitTest also reports true when no Launch
        // exists.
        if (!unitTest)
        {
            Debug.LogWarning(CommTime.GetNowTimeString() + " Launch EnterStage :" + firstStage);

            Singleton<StageMgr>.Instance.LoadStage(firstStage, string.Empty, false);
        }
        else
        {
            Debug.LogWarning(CommTime.GetNowTimeString() + " Launch with UnitTest Mode");
        }
    }

    void Update()
    {
        Singleton<ReConnectTimer>.Instance.Update();

        Session.DiapatchAllMessage();

        GuiCurve.UpdateCurveInfo();

        // Escape is ignored under a shade, in a guide group, or at team level 6 and below; else
        // the newest handler runs and stays in the list.
        if (!UIEffectControl.Instance.GetShade() && Input.GetKeyUp(KeyCode.Escape))
        {
            if (Singleton<GameGuideMgr>.Instance.inGuideGroup)
                return;

            if (OnClickReturn.Count > 0)
            {
                if (Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= 6) {
                    return;
                }
                EventDelegate ed = OnClickReturn[OnClickReturn.Count - 1];
                ed.Execute();           
            }
        }
    }

    //程序退出
    void OnDestroy()
    {
        // Only the surviving instance tears down; a duplicate destroyed in Awake must not clear
        // the game or log out.
        if (inst != this)
            return;

        Singleton<ThirdPlatformMgr>.Instance.processExitGame();

        Singleton<Game>.Instance.Clear();
        Session.LogoutAll();
    }


    void OnApplicationPause(bool _pause)
    {
        // Pausing starts local notifications; resuming clears them and sends
        // ApplicationPauseFalse.
        if(_pause)
        {
            DebugLog.AddLog("OnApplicationPause");

            PluginSingleton<CrystalNotify>.Instance.BeginNotification();
        }
        else
        {
            PluginSingleton<CrystalNotify>.Instance.ClearNotification();
            WinMsg.SendMsg(WinMsgType.ApplicationPauseFalse);
        }
    }

    void OnApplicationFocus(bool isFocus)
    {
        if(isFocus)
        {
            Singleton<CheckCheatMgr>.Instance.CheckCheat();
        }
    }

    void OnApplicationQuit()
    {
    }

    public static bool IsUnitTest()
    {
        if (null == inst)
            return true;

        return inst.unitTest;
    }

    public static Coroutine Coroutine(IEnumerator routine)
    {
        // Runs the routine on the surviving Launch, so it needs Awake to have set inst.
        return inst.StartCoroutine(routine);
    }

    /// <summary>
    /// 心跳
    /// </summary>
    public void CenterHeartbeat()
    {
        MJSession.Send(make_AFFFD_HeartBeat.Make());
    }

    public void GameHeartbeat()
    {
        // The game heartbeat is sent only once a player id other than 0 exists.
        if (Singleton<PlayerInforMgr>.Instance.playerInfo.id != 0) 
        {
            session.Send(make_CFFFE_HeartBeat.Make());
        }
    }
}
