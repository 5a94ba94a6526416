/*
 * Drives the guild hall scene. Awake sets up the rotating camera rig and gives every collider
 * under the stage a GuildBuilding, which it keeps in a static list. Each LateUpdate reads input: a
 * two-finger pinch over the guild war window sends a clamped scale through WinMsg. A one-finger
 * drag turns the rig around Y with a TweenEuler, coasts after release and springs back toward
 * minEuler..maxEuler. ClickBuilding turns the rig toward a building, and when that tween finishes,
 * EnterBuilding opens the feature chosen by the building object's name. Kick, leave and dissolve
 * packets that affect the local player send the client back to the main city.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using CrystalNetClient;
using c2g;
using core;

// 主城建筑
public class GuildStage : Stage
{
    // 建筑列表
    public static List<GuildBuilding> buildingList = new List<GuildBuilding>();
    // 左右转动角度值
    public int minEuler = 90;
    /// <summary>
    /// Together with minEuler this forms the soft Y range the rig springs back into. Drags may
    /// still reach the hard clamp of 40 to 320 degrees.
    /// </summary>
    public int maxEuler = 280;
    /// <summary>
    /// strength is the SpringLerp strength for both coasting and spring-back, and percent converts
    /// drag pixels into degrees.
    /// </summary>
    public int strength = 15;
    public float percent = 0.1f;
    public float duration = 0.25f;  // 动画时间间隔
    public float minScale = 0.5f;   // 帮会战最小缩放值
    public float maxScale = 1f;     // 帮会战最大缩放值
    public float scaleSpeed = 0.1f; // 缩放速度
    public static Action OnStartGuild;
    public static GuildStage guildControl;

    /// <summary>
    /// Holds the tween length in use: duration for drags and 0.1 s after a building click.
    /// </summary>
    private float realDuration = 0.1f;               // 真实的动画时间间隔

    private Vector3 targetEulerAngle = Vector3.zero;    // 整体旋转角度

    /// <summary>
    /// Holds the previous frame's finger positions for the pinch. Both being zero means no pinch
    /// baseline exists yet.
    /// </summary>
    private Vector2 oldTouchPosOne = Vector2.zero;      // 按下点1
    private Vector2 oldTouchPosTwo = Vector2.zero;      // 按下点2
    private float currentScale = 1f;                     // 当前缩放

    private Transform guildCamera;

    // 大层旋转控制
    private Transform rotateControl;
    //控制旋转参数
    private TweenEuler tweenControl;
    //点击开始点
    private Vector3 touchPos;
    //滑动距离
    private float delta;

    //记录刚刚点击的建筑物
    private GuildBuilding previous;
    /// <summary>
    /// current also names the building that EnterBuilding opens.
    /// </summary>
    private GuildBuilding current;

    protected override void Awake()
    {

        guildControl = this;
        // The rig must exist before input is read, since ListenInput and ClickBuilding both use
        // rotateControl.
        GuildCameraControl();
        // The true flag includes inactive colliders. AddMissingComponent reuses an existing
        // GuildBuilding rather than adding a second one.
        Collider[] CldList = GetComponentsInChildren<Collider>(true);
        buildingList.Clear();
        for (int i = 0; i < CldList.Length; i++)
        {
            buildingList.Add(NGUITools.AddMissingComponent<GuildBuilding>(CldList[i].gameObject));
        }
        base.Awake();

    }

    protected override IEnumerator OnPreRun()
    {
        if (OnStartGuild != null)
        {
            OnStartGuild();
        }
        // 监听踢人和自己退出帮会
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 23, OnDelMember);
        // These group 16 handlers cover kicks, leaving and dissolving, and OnDestroy removes the
        // same three.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 35, OnLeaveGuild);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 36, OnDissoveGuild);
        return base.OnPreRun();
    }

    protected void LateUpdate()
    {
        ListenInput();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // The buildings go with the hall.
        buildingList.Clear();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 23, OnDelMember);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 35, OnLeaveGuild);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 36, OnDissoveGuild);
    }

    private void OnDelMember(NetworkPacket _msg)
    {
        c2g.S_DelMember.data _data = _msg.GetPacketData<c2g.S_DelMember.data>();
        // Only a kick of the local player leaves the hall; removals of other members are ignored.
        if (_data.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            Send.SendMsg(SendType.ReturnCity, new object[] { new Action(DefaultOpen.OpenMainWindow) });
        }
    }

    private void OnLeaveGuild(NetworkPacket _msg)
    {
        c2g.S_LeaveGuild.data _data = _msg.GetPacketData<c2g.S_LeaveGuild.data>();
        if (_data.success)
        {
            Send.SendMsg(SendType.ReturnCity, new object[] { new Action(DefaultOpen.OpenMainWindow) });
        }
    }

    private void OnDissoveGuild(NetworkPacket _msg)
    {
        c2g.S_DissoveGuild.data _data = _msg.GetPacketData<c2g.S_DissoveGuild.data>();
        if (_data.success)
        {
            Send.SendMsg(SendType.ReturnCity, new object[] { new Action(DefaultOpen.OpenMainWindow) });
        }
    }

    /// <summary>
    /// 进入帮会大厅
    /// </summary>
    public static void EnterGuildStage()
    {
        WindowManager.Instance.OpenAndRecordAllOpen<GuildStageWindow>(BaseWindowWrapper<GuildStageWindow>.instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
        Singleton<GuildDonateMgr>.Instance.Send_QueryBuldingInfo();
        Singleton<GuildDonateMgr>.Instance.Send_QueryDonateTimes();
    }

    /// <summary>
    /// 进入猴子赌场
    /// </summary>
    public static void EnterGuilddungeon()
    {
        DefaultOpen.OpenGuildDungeonWindow();
    }

    /// <summary>
    /// 进入PVE学院
    /// </summary>
    public static void EnterPVESchool()
    {
        DefaultOpen.OpenGuildDonateWindow(GuildBuildingType.GBType_CopySchool);
    }


    /// <summary>
    /// 进入帮会战领地界面
    /// </summary>
    public static void EnterGuildWar()
    {
        // Both queries are sent first. OpenGuildWarWindow is added as a one-shot listener on
        // StrongHoldListCall, so the window opens once when that callback fires and is then
        // dropped.
        Singleton<GuildWarMgr>.Instance.Send_QueryGuildWarInfo();
        Singleton<GuildWarMgr>.Instance.Send_QueryStrongHoldList();
        EventDelegate.Add(Singleton<GuildWarMgr>.Instance.StrongHoldListCall, DefaultOpen.OpenGuildWarWindow, true);
    }

    /// <summary>
    /// 进入帮会福利中心
    /// </summary>
    public static void EnterGiftHouse()
    {
        DefaultOpen.OpenGuildDonateWindow(GuildBuildingType.GBType_WelfareHouse);
    }

    /// <summary>
    ///  进入帮会设施
    /// </summary>
    public static void EnterGuildCity()
    {
        WindowManager.Instance.OpenAndRecordAllOpen<GuildInfoWindow>(BaseWindowWrapper<GuildInfoWindow>.instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
    }

    /// <summary>
    /// 进入帮会商店
    /// </summary>
    public static void EnterGuildShop()
    {
        BaseWindowWrapper<ShopStaticWindow>.instance.OpenWindow(StoreType.GuildStore);
    }

    /// <summary>
    /// 进入平台竞技学院
    /// </summary>
    public static void EnterPVPSchool()
    {
        DefaultOpen.OpenGuildDonateWindow(GuildBuildingType.GBType_ArenaSchool);
    }

    /// <summary>
    /// 帮会大厅相机控制
    /// </summary>
    public void GuildCameraControl()
    {
        // Needs a scene object named GuildCamera; otherwise Find returns null and the next line
        // throws.
        GameObject GuildCamera = GameObject.Find("GuildCamera");
        rotateControl = GuildCamera.transform;
        // The rig starts facing Y 180, inside the soft range, and the target is synced to it so
        // the first drag starts from there.
        rotateControl.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
        targetEulerAngle = rotateControl.rotation.eulerAngles;
        guildCamera = GuildCamera.GetComponentInChildrenFast<Camera>().transform;
        // UICamera lets NGUI raycast through this camera and fill UICamera.lastHit, which the
        // input checks read.
        NGUITools.AddMissingComponent<UICamera>(guildCamera);
        guildCamera.localEulerAngles = new Vector3(12, 0, 0);
    }

    /// <summary>
    /// 触屏操作
    /// </summary>
    public void ListenInput()
    {
        // The do/while(false) lets break jump to the end of the method, which the return
        // statements also do.
        do
        {
            if (Singleton<StageMgr>.Instance.isLoading)
            {
                break;
            }

            // 帮会战地图 双指缩放(正在达到最大值或最小值松开停留在终止位置，不需要再次弹回到限定值)
            if (Input.touchCount > 1)
            {
                // Pinch zoom applies only when the last NGUI hit lies inside a window object named
                // GuildWarWindow.
                if (UICamera.lastHit.collider == null || NGUITools.FindInParents<BaseWindowInfo>(UICamera.lastHit.transform).name != "GuildWarWindow")
                    return;
                Touch firstFinger = Input.GetTouch(0);
                if (firstFinger.phase != TouchPhase.Canceled)
                {
                    Touch secondFiger = Input.GetTouch(1);
                    if (secondFiger.phase != TouchPhase.Canceled)
                    {
                        Vector2 oneTouchPos = Input.GetTouch(0).position;
                        Vector2 twoTouchPos = Input.GetTouch(1).position;
                        float newTouchDis = Vector2.Distance(oneTouchPos, twoTouchPos);
                        float oldTouchDis = Vector2.Distance(oldTouchPosOne, oldTouchPosTwo);
                        // On the first pinch frame the old positions are zero, so the current ones
                        // are only stored and the scale does not jump from a zero baseline.
                        if (oldTouchDis == 0)
                        {
                            oldTouchPosOne = oneTouchPos;
                            oldTouchPosTwo = twoTouchPos;
                            return;
                        }
                        // With a speed of 0.01, fingers moving from 100 to 120 pixels apart add
                        // 0.2, so 1.0 becomes 1.2 and is clamped to maxScale 1. The scale stays at
                        // the limit with no bounce-back.
                        currentScale += (newTouchDis - oldTouchDis) * PluginSingleton<GeneralDefine>.Instance.GuildWarScaleSpeed;
                        currentScale = Mathf.Min(currentScale, maxScale);
                        currentScale = Mathf.Max(currentScale, minScale);
                        oldTouchPosOne = oneTouchPos;
                        oldTouchPosTwo = twoTouchPos;

                        WinMsg.SendMsg(WinMsgType.GuildWarScale, currentScale);
                        return;
                    }
                }
                break;
            }
            else
            {
                // Fewer than two touches resets the baseline, so the next pinch starts fresh.
                oldTouchPosOne = Vector2.zero;
                oldTouchPosTwo = Vector3.zero;
                if (!BaseWindowWrapper<GuildStageWindow>.instance.hasOpen)
                    return;
                // UI层上操作不要相应
                if (UICamera.lastHit.collider != null && UICamera.lastHit.collider.gameObject.layer == Layer.NGUILayer)
                    return;

                // 单点触控
                if (Input.GetMouseButtonDown(0))
                {
                    // A press clears the outline, records the start point, syncs the target to the
                    // rig's real rotation and restores the drag tween length.
                    SelectBuilding(null);
                    touchPos = Input.mousePosition;
                    targetEulerAngle = rotateControl.rotation.eulerAngles;
                    realDuration = duration;
                    if (tweenControl != null)
                    { // 防止连贯动画点击
                        // This drops a pending EnterBuilding from an earlier click, which would
                        // otherwise run after SelectBuilding(null) has cleared current.
                        tweenControl.onFinished.Clear();
                    }
                }
                else if (Input.GetMouseButton(0))
                {
                    delta = Input.mousePosition.x - touchPos.x;
                    touchPos = Input.mousePosition;
                }
                else
                {
                    touchPos = Vector3.zero;
                    // After release, delta decays toward zero with a spring, so the rig keeps
                    // turning briefly.
                    delta = NGUIMath.SpringLerp(delta, 0, strength, Time.deltaTime);
                }

                // Off-screen pointer positions end the frame. The zero position set on release
                // still passes this check.
                if (touchPos.x > Screen.width || touchPos.x < 0 || touchPos.y > Screen.height || touchPos.y < 0)
                { return; }

                // Moves of 10 pixels or less per frame are ignored. With percent 0.1, a 50 pixel
                // move to the right lowers the target Y by 5 degrees.
                if (Mathf.Abs(delta) > 10)
                {
                    targetEulerAngle.y -= delta * percent;
                    targetEulerAngle.y = Mathf.Clamp(targetEulerAngle.y, 40, 320);
                }

                // 检查是否进入不可见区域
                Quaternion newRotation = Quaternion.Euler(targetEulerAngle);
                // Going through a Quaternion brings the angles back into the 0..360 form.
                targetEulerAngle = newRotation.eulerAngles;

                // Outside the soft range the target is pulled back each frame, so a Y of 60 moves
                // toward 90 at the spring strength.
                if (targetEulerAngle.y < minEuler)
                {
                    targetEulerAngle.y = NGUIMath.SpringLerp(targetEulerAngle.y, minEuler, strength, Time.deltaTime);
                }
                else if (targetEulerAngle.y > maxEuler)
                {
                    targetEulerAngle.y = NGUIMath.SpringLerp(targetEulerAngle.y, maxEuler, strength, Time.deltaTime);
                }

                // The comparison uses newRotation from before the spring-back step.
                if (rotateControl.rotation != newRotation)
                {
                    tweenControl = TweenEuler.Begin(rotateControl.gameObject, realDuration, targetEulerAngle);
                }
            }
        }
        while (false);
    }

    /// <summary>
    /// 点击了哪个建筑物(隐蔽建筑无法点击)
    /// </summary>
    public void ClickBuilding(GuildBuilding _building)
    {
        SelectBuilding(_building);
        Vector3 buildingPosition = _building.transform.position;
        // Only the yaw of the direction from the rig to the building is copied into the target.
        Quaternion newRotation = Quaternion.LookRotation(buildingPosition - rotateControl.position, buildingPosition + rotateControl.up);
        targetEulerAngle.y = newRotation.eulerAngles.y;
        realDuration = 0.1f;
        // A short tween calls EnterBuilding once when it ends; a mouse press before then cancels
        // that call.
        tweenControl = TweenEuler.Begin(rotateControl.gameObject, realDuration, targetEulerAngle);
        EventDelegate.Add(tweenControl.onFinished, EnterBuilding, true);
    }

    /// <summary>
    /// 点击建筑物后镜头的缩放
    /// </summary>
    public void CameraTween(bool _forward)
    {
    }

    // 筛选已经选中的建筑
    private void SelectBuilding(GuildBuilding _building)
    {
        // The outline moves from the old building to the new one, and passing null just clears it.
        previous = current;
        if (previous != null)
        {
            previous.Outline(false);
        }
        current = _building;
        if (current != null)
        {
            current.Outline(true);
        }
    }

    /// <summary>
    /// 进入某建筑限定操作
    /// </summary>
    private void EnterBuilding()
    {
        // Names other than BD_00 to BD_06 do nothing. BD_02 shows a message instead when
        // overseasVersion is set.
        switch (current.name)
        {
            case "BD_00":// 猴子赌场
                CameraTween(true);
                EnterGuilddungeon();
                break;
            case "BD_01":// PVE学院
                CameraTween(true);
                EnterPVESchool();
                break;
            case "BD_02":// 帮会战场
                if (PluginSingleton<VersionMgr>.Instance.overseasVersion)
                {
                    GameMessage.ShowMessage("notopen");
                }
                else
                {
                    CameraTween(false);
                    EnterGuildWar();
                }
                break;
            case "BD_03":// 福利中心
                CameraTween(true);
                EnterGiftHouse();
                break;
            case "BD_04":// 帮会设施
                CameraTween(true);
                EnterGuildCity();
                break;
            case "BD_05":// 帮会商店
                CameraTween(false);
                EnterGuildShop();
                break;
            case "BD_06":// PVP学院
                CameraTween(true);
                EnterPVPSchool();
                break;
        }
    }

}
