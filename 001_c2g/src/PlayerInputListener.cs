/*
 * Turns clicks into request messages. Outside tower defense, a held left button sends moves, a
 * second press within 0.3 seconds sends a double-click, and each send pauses held moves for 0.25
 * seconds; releasing on a fighting object requests a skill cast. In tower defense both click kinds
 * go to TdClickGroundHandle, which tells a tap from a drag.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 输入侦听类
/// </summary>
public class PlayerInputListener : InputListener
{
    /// <summary>
    /// Shared by all listeners; ResetDelayInput clears it for DelayInput seconds after each move or
    /// double-click.
    /// </summary>
    [System.NonSerialized]
    public static bool canInput = true;
    
    private const float DelayInput = 0.250f;
    private const float DoubleClickTime = 0.3f;

    private float lastClickTime = 0;

    private bool isMouseDown = false;
    private bool isMouseMove = false;

    private Vector3 lastMouseDest = Vector3.zero;

    protected override void OnClick_Ground(Vector3 _dest)
    {
        if(Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.TDDefense)
        {
            TdClickGroundHandle(_dest);
            return;
        }

        // 处于非n状态时，不可操作
        if(!Singleton<DungeonMgr>.Instance.IsCanInput()) 
		{
            return;
        }

        Actor actor = Singleton<FocusActor>.Instance.Target;
        if (null == actor)
            return;

        if (Input.GetMouseButtonDown(0))
        {
            this.isMouseDown = true;

            // Example: presses at 1.00 and 1.25 seconds count as a double-click, and lastClickTime
            // resets to 0 so a third press starts a new pair.
            if (Time.time - this.lastClickTime < DoubleClickTime)
            {
                this.lastClickTime = 0;

                PluginSingleton<IndicatorMgr>.Instance.Play(_dest);
                Req.SendMsg(ReqType.ReqDoubleClick, _dest);
                StartCoroutine(ResetDelayInput());
                return;
            }

            this.lastClickTime = Time.time;
        }

        // A held button sends a move only while canInput is true, which limits moves to about one
        // per DelayInput.
        if (Input.GetMouseButton(0) && this.isMouseDown && canInput)
        {
            PluginSingleton<IndicatorMgr>.Instance.Play(_dest);
            Req.SendMsg(ReqType.ReqMove, _dest);
            StartCoroutine(ResetDelayInput());
        }
    }

    private void TdClickGroundHandle(Vector3 _dest)
    {
        // Release ends a tap: after a drag nothing is sent, otherwise the team moves there.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDown = false;

            if (isMouseMove)
            {
                return;
            }

            Req.SendMsg(ReqType.ReqTowerTeamMove, _dest);

            PluginSingleton<IndicatorMgr>.Instance.Play(_dest);
        }

        if (Input.GetMouseButton(0))
        {
            // The first held frame records the start point; moving past TDMouseMoveDis on the
            // ground plane makes it a drag.
            if (!isMouseDown)
            {
                lastMouseDest = _dest;
                isMouseMove = false;
                isMouseDown = true;
            }

            if (!isMouseMove)
            {
                if (Vector3.Distance(Unity.SetY(lastMouseDest, 0), Unity.SetY(_dest, 0)) > PluginSingleton<GeneralDefine>.Instance.TDMouseMoveDis)
                {
                    isMouseMove = true;
                }
            }
            else
            {
                // During a drag the camera request gets the start point mirrored through the
                // current point; e.g. start (0,0,0), current (2,0,1) gives (-2,0,-1).
                Req.SendMsg(ReqType.ReqTowerCameraMove, lastMouseDest - (_dest - lastMouseDest));
            }
        }
    }

    protected override void OnClick_Object(GameObject _object, Vector3 _dest)
    {
        if (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.TDDefense)
        {
            TdClickGroundHandle(_dest);
            return;
        }

        // 处于非n状态时，不可操作
        if(!Singleton<DungeonMgr>.Instance.IsCanInput())
        {
            return;
        }

        
        if (Input.GetMouseButtonUp(0))
        {
            // Acts on release only and ignores objects not found in ObjectControlMgr as
            // BaseFightObj.
            BaseObject baseObject = _object.GetComponent<BaseObject>();
            BaseFightObj obj = Singleton<ObjectControlMgr>.Instance.GetObject<BaseFightObj>(baseObject.sid);
            if (obj == null)
            {
                return;
            }
            ActorProjectorMgr.SetTargetOutLine(baseObject);
            Req.SendMsg(ReqType.ReqMouseCastSkill, baseObject.sid, obj.RefreshId);
        }
    }

    private IEnumerator ResetDelayInput()
    {
        canInput = false;
        yield return new WaitForSeconds(DelayInput);
        canInput = true;
    }

    protected override void OnTest()
    {
        base.OnTest();
    }
}
