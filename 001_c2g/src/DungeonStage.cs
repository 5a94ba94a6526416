/*
 * Builds and runs a dungeon scene. OnPreRun is a coroutine that sets up quality, the actor,
 * dungeon and converge-fight managers, skill effects and cameras, reporting a rising progress
 * value to StageMgr and yielding a frame between steps. AdjustCameraDest chooses camera targets by
 * dungeon type, and InitCameraSpeed then completes and applies them. Update drives
 * DungeonMgr.Process each frame, and OnDestroy clears the managers set up during loading.
 */
using UnityEngine;
using Object = UnityEngine.Object;
using System.Collections;
using System.Collections.Generic;

public class DungeonStage : Stage
{
    /// <summary>
    /// Created in OnPreRun from the EffectCamera prefab under Camera.main and left inactive.
    /// GetEffectCamera returns null until that step has run.
    /// </summary>
    private GameObject effectCameraGo;
    private GameObject goldCameraGo;
    /// <summary>
    /// Taken from this GameObject in OnPreRun and may be null, so CheckQuality and OnDestroy test
    /// it first.
    /// </summary>
    private QualityLevelMgr qualityLevelMgr;
    /// <summary>
    /// Static, so other code reaches the blur on Camera.main without a stage reference.
    /// </summary>
    public static CC_RadialBlur RaidalBlur;

    public GameObject GetEffectCamera()
    {
        return effectCameraGo;
    }
    protected override IEnumerator OnPreRun()
    {
        base.OnPreRun();

        yield return null;
        // Resets the 3D widget root to unit scale before any dungeon content is set up.
        UI3DWidgetManager.GetRoot().transform.localScale = new Vector3(1, 1, 1);
        qualityLevelMgr = base.gameObject.GetComponent<QualityLevelMgr>();
        CheckQuality();
        Singleton<ActorMgr>.Instance.Init();
        Singleton<StageMgr>.Instance.SetProgress(54);
        yield return null;
        // Waits for the whole DungeonMgr.Init coroutine to finish before reporting 90.
        // AdjustCameraDest below reads CurDungeon, so it must be set by then.
        yield return CoDelegator.Coroutine(Singleton<DungeonMgr>.Instance.Init());
        Singleton<StageMgr>.Instance.SetProgress(90);
        yield return null;

        Singleton<ConvergeFightMgr>.Instance.Init();
        Singleton<StageMgr>.Instance.SetProgress(91);
        yield return null;

        PreLoadEffect();
        Singleton<StageMgr>.Instance.SetProgress(92);
        yield return null;

        // The order matters: AdjustCameraDest picks per-type targets, then InitCameraSpeed
        // overwrites the up angle and applies everything.
        AdjustCameraDest();
        InitCameraSpeed();

        SoundManager.instance.CreatGoldSoundGo();

        Singleton<StageMgr>.Instance.SetProgress(95);
        yield return null;
        RaidalBlur = Camera.main.AddMissingComponent<CC_RadialBlur>();
        // The blur shader is loaded from Resources by path, and the effect starts closed.
        RaidalBlur.shader = Resources.Load("Shader/PostEffect/CC_RadialBlur") as Shader;
        RaidalBlur.IsOpen(false);
        Singleton<StageMgr>.Instance.SetProgress(96);
        yield return null;
        effectCameraGo = GameObject.Instantiate(Resources.Load("Prefab/EffectCamera")) as GameObject;
        // With zero local offset and rotation, this camera follows Camera.main exactly. It gets
        // the same DeltaHeight adjustment as the gold camera.
        effectCameraGo.transform.parent = Camera.main.transform;
        effectCameraGo.transform.localPosition = Vector3.zero;
        effectCameraGo.transform.localRotation = Quaternion.identity;
        effectCameraGo.SetActive(false);
        Camera effectCam = effectCameraGo.GetComponentInChildrenFast<Camera>();
        effectCam.AdjustScreen(UICameraAdjustor.DeltaHeight);

        // Unlike the effect camera, the gold camera is left active.
        goldCameraGo = GameObject.Instantiate(Resources.Load("Prefab/GoldCamera")) as GameObject;
        goldCameraGo.transform.parent = Camera.main.transform;
        goldCameraGo.transform.localPosition = Vector3.zero;
        goldCameraGo.transform.localRotation = Quaternion.identity;
        Camera goldCam = goldCameraGo.GetComponentInChildrenFast<Camera>();
        goldCam.AdjustScreen(UICameraAdjustor.DeltaHeight);

        Singleton<StageMgr>.Instance.SetProgress(97);
        yield return null;

        // Input is enabled exactly when DungeonMgr.IsCanInput returns true.
        if (!Singleton<DungeonMgr>.Instance.IsCanInput())
        {
            PlayerInputListener.canInput = false;
        }
        else
        {
            PlayerInputListener.canInput = true;
        }
        // Simple and Good add the HighPerformance layer to the main camera's culling mask, Fast
        // removes it, and any other level leaves the mask as it is. The & 31 keeps the shift in
        // range: NameToLayer returns -1 for an unknown name, which becomes layer 31. A layer of 9
        // gives 1 << 9 = 512.
        switch (Singleton<QualitySetting>.Instance.GetQualityLevel())
        {
            case QualitySetting.QualityLevel.Simple:
            case QualitySetting.QualityLevel.Good:
                {
                    Camera.main.cullingMask |= 1 << (LayerMask.NameToLayer("HighPerformance") & 31);
                }
                break;
            case QualitySetting.QualityLevel.Fast:
                {
                    Camera.main.cullingMask &= ~(1 << (LayerMask.NameToLayer("HighPerformance") & 31));
                }
                break;
        }
    }

    /// <summary>
    /// Does nothing when OnPreRun found no QualityLevelMgr on this GameObject.
    /// </summary>
    public void CheckQuality()
    {
        if (qualityLevelMgr != null)
        {
            qualityLevelMgr.SetQuality();
        }
    }

    /// <summary>
    /// Sets the OrbitFollowCameraCtrl destinations by dungeon type, and subclasses may override it.
    /// The finger-zoom min and max distances are set at the end for every type, including an
    /// unknown one.
    /// </summary>
    protected virtual void AdjustCameraDest()
    {
        // 在这里对要选择的镜头参数进行区分
        switch (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType)
        {
            // These types change only the distance. Their angles stay as the controller already
            // had them until InitCameraSpeed sets the up angle.
            case DungeonType.Normal:
            case DungeonType.ManualArena:
            case DungeonType.Trail:
            case DungeonType.Element:
            case DungeonType.GuildDungeon:
            case DungeonType.GuildBattlePVE:
            case DungeonType.HonorArena:
            case DungeonType.CostArena:
            case DungeonType.SearchDungeon:
                OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.MediumCameraDistance;
                break;
            // The tutorial holds the camera with start false, plays the "roam" tour and hides life
            // bars.
            case DungeonType.Teach:
                OrbitFollowCameraCtrl.inst.destCameraRotSide = PluginSingleton<GeneralDefine>.Instance.TeachCameraSide;
                OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.MediumCameraDistance;
                OrbitFollowCameraCtrl.inst.start = false;
                OrbitFollowCameraCtrl.inst.SetTourCamera("roam");
                LifeBarMgr.ToggleLifeBar(false);
                break;
            case DungeonType.WorldBoss:
                OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.WorldBossDistance;
                OrbitFollowCameraCtrl.inst.destCameraRotUp = PluginSingleton<GeneralDefine>.Instance.WorldBossRotUp;
                OrbitFollowCameraCtrl.inst.destCameraRotSide = PluginSingleton<GeneralDefine>.Instance.WorldBossRotSide;
                break;
            case DungeonType.Boss:
                // CurDungeon is expected to be a BossDungeon here. The controller's current angles
                // and MaxCameraDistance are stored as the dungeon's defaults before the boss
                // values overwrite them.
                BossDungeon bossDungeon = Singleton<DungeonMgr>.Instance.CurDungeon as BossDungeon;
                bossDungeon.defaultCameraUp = OrbitFollowCameraCtrl.inst.destCameraRotUp;
                bossDungeon.defaultCameraSide = OrbitFollowCameraCtrl.inst.destCameraRotSide;
                bossDungeon.defaultCameraDistance = PluginSingleton<GeneralDefine>.Instance.MaxCameraDistance;
                // The camera then traces the boss object found by its sid.
                BaseObject boss = Singleton<ObjectViewMgr>.Instance.GetObject(bossDungeon.bossObj.sid);
                OrbitFollowCameraCtrl.inst.traceTarget = boss.transform;
                OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.BossCameraDistance;
                OrbitFollowCameraCtrl.inst.destCameraRotUp = PluginSingleton<GeneralDefine>.Instance.BossCameraUp;
                OrbitFollowCameraCtrl.inst.destCameraRotSide = PluginSingleton<GeneralDefine>.Instance.BossCameraSide;
                bossDungeon.ResetDefaultCamera();
                break;
            case DungeonType.FriendArena:
            case DungeonType.Arena:
            case DungeonType.BarrierArena:
            case DungeonType.Championship:
            case DungeonType.GuildBattlePVP:
            case DungeonType.LadderArena:
                OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.ArenaStartCameraDistance;
                OrbitFollowCameraCtrl.inst.destCameraRotUp = PluginSingleton<GeneralDefine>.Instance.ArenaStartCameraUp;
                OrbitFollowCameraCtrl.inst.destCameraRotSide = PluginSingleton<GeneralDefine>.Instance.ArenaStartCameraSide;
                break;
            case DungeonType.Endless:
                OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.MediumCameraDistance;
                // Outside a boss wave, the side angle becomes EndlessSecondCameraSide unless
                // isEndLessSingular is true, in which case it is kept. In a boss wave it is also
                // kept.
                if (!Singleton<CombatMgr>.Instance.isEndlessBoss)
                {
                    OrbitFollowCameraCtrl.inst.destCameraRotSide = !Singleton<CombatMgr>.Instance.isEndLessSingular ? PluginSingleton<GeneralDefine>.Instance.EndlessSecondCameraSide : OrbitFollowCameraCtrl.inst.destCameraRotSide;
                }
                break;
            case DungeonType.TDDefense:
                OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.TDFocusCameraDistance;
                OrbitFollowCameraCtrl.inst.destCameraRotSide = PluginSingleton<GeneralDefine>.Instance.TDFocusCameraSideOne;
                OrbitFollowCameraCtrl.inst.destCameraRotUp = PluginSingleton<GeneralDefine>.Instance.TDFocusCameraUp;
                // The tower-defense types hold the camera start only when the dungeon asks for a
                // tour.
                if (((DefenseTDDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).NeedTour)
                {
                    OrbitFollowCameraCtrl.inst.start = false;
                }
                break;
            case DungeonType.TDAttack:
                OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.MediumCameraDistance;
                if (((AttackTDDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).NeedTour)
                {
                    OrbitFollowCameraCtrl.inst.start = false;
                }
                break;
            default:
                Debug.LogError("未知的副本类型");
                break;
        }
        OrbitFollowCameraCtrl.inst.maxDistance = PluginSingleton<GeneralDefine>.Instance.MaxFingerCameraDest;
        OrbitFollowCameraCtrl.inst.minDistance = PluginSingleton<GeneralDefine>.Instance.MinFingerCameraDest;
    }

    private void InitCameraSpeed()
    {
        // This runs after AdjustCameraDest, so the up angle set here replaces the one chosen there
        // for WorldBoss, Boss and the arena types. TDDefense gets the same TDFocusCameraUp again.
        if (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.TDDefense)
        {
            OrbitFollowCameraCtrl.inst.destCameraRotUp = PluginSingleton<GeneralDefine>.Instance.TDFocusCameraUp;
        }
        else
        {
            OrbitFollowCameraCtrl.inst.destCameraRotUp = PluginSingleton<GeneralDefine>.Instance.CameraRotUp;
        }
        Camera.main.fieldOfView = PluginSingleton<GeneralDefine>.Instance.FieldOfView;
        OrbitFollowCameraCtrl.inst.moveDampingDuration = PluginSingleton<GeneralDefine>.Instance.MoveDampingDuration;
        OrbitFollowCameraCtrl.inst.rotDampingDuration = PluginSingleton<GeneralDefine>.Instance.RotDampingDuration;
        OrbitFollowCameraCtrl.inst.zoomDampingDuration = PluginSingleton<GeneralDefine>.Instance.ZoomDampingDuration;
        // Apply comes last, after every destination, the field of view and all damping values have
        // been written.
        OrbitFollowCameraCtrl.inst.Apply();
    }

    void PreLoadEffect()
    {
        // A local setting that closes effects skips preloading entirely.
        if (PluginSingleton<VersionMgr>.Instance.localCloseEffect)
        {
            return;
        }
        // 在进入之前因为特效是异步加载的需要先加载特效否则会出现慢镜头的问题
        foreach (var baseFightObj in Singleton<ObjectControlMgr>.Instance.allObjList.Values)
        {
            // Visits every skill id of every object in ObjectControlMgr. Ids with no skill row or
            // no effect row are skipped.
            foreach (var skillId in baseFightObj.skillIdList)
            {           
                //读取技能表里的effect标志
                var skillInfo = RefSkillInfo.GetRefSkillInfo(skillId);
                if (skillInfo == null)
                {
                    continue;
                }
                var skillEffect = RefSkillEffect.GetSkillEffect(skillInfo.EffectId);
                if (skillEffect == null)
                {
                    continue;
                }
                // Each skill has six phase paths, and null or empty ones are skipped. A skill with
                // only an attack path preloads one effect.
                string[] path = { skillEffect.AttackPhase, skillEffect.CritAttackPhase, skillEffect.FlyPhase, skillEffect.CritFlyPhase, skillEffect.HitTargetPhase, skillEffect.HitPhase };
                //每个 几个阶段的 特效进行预加载 
                foreach (var effect in path)
                {
                    if (effect != string.Empty && effect != null)
                    {
                        Singleton<LocalAssetMgr>.Instance.PreLoadEffect(effect);
                    }
                }
            }
        }
    }
    protected void Update()
    {
        base.Update();
        // DungeonMgr advances once per frame, after the base stage update.
        Singleton<DungeonMgr>.Instance.Process();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        SoundManager.instance.ClearGoldSoundGo();
        // Clears the managers that loading initialised, plus the object control and view managers,
        // and releases ConvergeFightMgr.
        Singleton<DungeonMgr>.Instance.Clear();
        Singleton<ActorMgr>.Instance.Clear();
        Singleton<ObjectControlMgr>.Instance.Clear();
        Singleton<ObjectViewMgr>.Instance.Clear();
        Singleton<ConvergeFightMgr>.Instance.Release();
        if (qualityLevelMgr != null)
        {
            qualityLevelMgr.Clear();
        }
    }
    void OnApplicationPause()
    {
        // Pauses only a running dungeon outside a guide group whose type is none of Teach, Arena,
        // GuildDungeon, GuildBattlePVP or GuildBattlePVE. The null check on CurDungeon comes
        // first, so the later reads run only when a dungeon exists.
        if (Singleton<DungeonMgr>.Instance.CurDungeon != null && !Singleton<DungeonMgr>.Instance.CurDungeon.IsEnd()
            && !Singleton<GameGuideMgr>.Instance.inGuideGroup &&
            Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType != DungeonType.Teach &&
            Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType != DungeonType.Arena &&
            Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType != DungeonType.GuildDungeon &&
            Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType != DungeonType.GuildBattlePVP &&
            Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType != DungeonType.GuildBattlePVE)
        {
            PauseControl.PauseGame();
        }
    }

    void OnApplicationQuit()
    {
        // Cached effects are dropped when the application quits.
        Singleton<LocalAssetMgr>.Instance.ClearAllEffect();
    }
}
