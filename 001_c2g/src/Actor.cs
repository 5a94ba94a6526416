/*
 * Runs a unit's scene object frame by frame in Update. A move steps the object toward a point or a
 * tracked unit and copies its place to the logic object. A cast counts time, scaled by the attack
 * speed, up to the hit and end moments. A castTime of -1 means no cast: CastSkill sets it to 0,
 * and CastToIdle, Die and the end of the count set it back. Once the unit is dead, Update does
 * nothing more.
 */
using UnityEngine;

/// <summary>
/// A fighting unit's scene object. It carries out what the logic commands and reports back as
/// the animation events would (AnimEventRec): a move ends with NotifyStop, the hit frame of a
/// cast gives NotifyCastSkillSuccess and its end NotifyCastSkillEnd. Headless no clip plays, so
/// the hit comes CastHitTime and the end CastEndTime after the cast starts, at the attack speed.
/// </summary>
public class Actor : BaseObject
{
    private const float CastHitTime = 0.3f;
    private const float CastEndTime = 0.6f;

    [System.NonSerialized]
    public bool isDead;

    [System.NonSerialized]
    public string CurAttackName = string.Empty;

    [System.NonSerialized]
    public float speedUpRate = 1;

    [System.NonSerialized]
    public bool inFusion;

    private bool moving;
    private Vector3 moveDest;
    private float moveStopDis;
    private int moveTrackSid;

    private float castTime = -1;
    private bool castHit;

    public bool NotInFusion()
    {
        return !inFusion;
    }

    public void MoveTo(Vector3 _dest, float _stopDis, int _trackSid)
    {
        moving = true;
        moveDest = _dest;
        moveStopDis = _stopDis;
        moveTrackSid = _trackSid;
        actorView.PlayAnim(StateName.run);
    }

    public void StopMove()
    {
        if (moving)
        {
            moving = false;
            actorView.PlayAnim(StateName.idle);
        }
    }

    public void CastSkill(int _skillId)
    {
        CurAttackName = "Skill_" + _skillId;
        castTime = 0;
        castHit = false;
        actorView.PlayAnim(StateName.attack);
    }

    public void CastToIdle()
    {
        castTime = -1;
        CurAttackName = string.Empty;
        actorView.PlayAnim(StateName.idle);
    }

    public void Die()
    {
        isDead = true;
        moving = false;
        castTime = -1;
        CurAttackName = string.Empty;
        actorView.PlayAnim(StateName.death);
    }

    protected virtual void Update()
    {
        if (isDead)
        {
            return;
        }
        if (moving)
        {
            UpdateMove();
        }
        if (castTime >= 0)
        {
            // At atkSpeedRate 2 the hit comes after 0.15 s and the end after 0.3 s. The hit is
            // checked first, so a long frame that passes both moments still reports the hit before
            // the end.
            castTime += Time.deltaTime * atkSpeedRate;
            if (!castHit && castTime >= CastHitTime)
            {
                castHit = true;
                OnCast();
            }
            if (castTime >= CastEndTime)
            {
                castTime = -1;
                OnAnimEnd();
            }
        }
    }

    private void UpdateMove()
    {
        BaseFightObj obj = Singleton<ObjectControlMgr>.Instance.GetObject(sid);
        Vector3 dest = moveDest;
        if (moveTrackSid != 0)
        {
            BaseFightObj track = Singleton<ObjectControlMgr>.Instance.GetObject(moveTrackSid);
            if (track != null && !track.IsDeath())
            {
                dest = track.position;
            }
        }
        // Speed is the logic object's CurSpeed divided by 100, times speedUpRate: 400 at rate 1.5
        // gives 6 units a second. With no logic object, 350 is used, which gives 3.5 units a
        // second.
        float speed = (obj != null ? obj.CurSpeed : 350) / 100f * speedUpRate;
        // Distance is measured flat, with both heights set to 0, which also keeps the facing turn
        // upright.
        Vector3 offset = dest.SetY(0f) - transform.position.SetY(0f);
        float distance = offset.magnitude;
        float step = speed * Time.deltaTime;
        if (distance > moveStopDis)
        {
            // The step is cut to what is left above the stop distance, so the actor never goes
            // inside it: at distance 1.05, stop distance 1 and step 0.1, it moves only 0.05.
            Vector3 next = transform.position + offset.normalized * Mathf.Min(step, distance - moveStopDis);
            transform.position = next;
            // Keeps LookRotation from being given a zero vector when the actor already stands on
            // the destination.
            if (offset.sqrMagnitude > 0)
            {
                transform.rotation = Quaternion.LookRotation(offset);
            }
        }
        if (obj != null)
        {
            obj.position = transform.position;
            obj.rotation = transform.rotation;
        }
        // The test uses the distance from before this frame's step. In the example above, 1.05 −
        // 0.1 ≤ 1, so the move ends, idle plays and NotifyStop goes to the logic in this same
        // frame.
        if (distance - step <= moveStopDis)
        {
            moving = false;
            actorView.PlayAnim(StateName.idle);
            Req.SendMsg(ReqType.NotifyStop, sid);
        }
    }

    public void OnAnimStart()
    {
    }

    /// <summary>
    /// The hit frame of a cast.
    /// </summary>
    public void OnCast()
    {
        Req.SendMsg(ReqType.NotifyCastSkillSuccess, sid);
    }

    /// <summary>
    /// The end of an animation: a cast in progress ends.
    /// </summary>
    public void OnAnimEnd()
    {
        // CastToIdle and Die clear the name, so a cast that either of them ended sends no
        // NotifyCastSkillEnd from here.
        if (CurAttackName != string.Empty)
        {
            CurAttackName = string.Empty;
            actorView.PlayAnim(StateName.idle);
            Req.SendMsg(ReqType.NotifyCastSkillEnd, sid);
        }
        AnimEndHandle();
    }

    protected virtual void AnimEndHandle()
    {
    }

    public void OnBulletTimeStart(float _timer)
    {
    }

    public void OnBulletTimeEnd()
    {
    }

    protected virtual void OnDestroy()
    {
        Singleton<ObjectViewMgr>.Instance.RemoveObject(sid);
    }
}
