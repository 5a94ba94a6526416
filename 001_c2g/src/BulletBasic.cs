/*
 * Moves a projectile toward a skill's target each frame while a dungeon is running. On arrival it
 * fires the end and hit callbacks and plays the hit effect. It then either bounces to a new target
 * or stops its effect and destroys itself. Init must run before the first Update, since Tick and
 * EndHandle read the target, speed and skill data it stores.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class BulletBasic : MonoBehaviour {

    Vector3 destVec;
    BaseFightObj caster;
    BaseFightObj destActor;
    SettlePos continuePosType = SettlePos.SelfPos;
    float speed;
    string projectileName;
    System.Action onEndEvent;
    SkillActualInfo skillActualInfo;
    System.Action onHitEvent;
    float curEjectNum = 0;
    /// <summary>
    /// Scales config values down: FlySpeed and RangeParamOne are divided by it, and Tick also uses
    /// it as the turn rate.
    /// </summary>
    const float damping = 100;
    float offsetY = 0;

    public void Init(BaseFightObj _caster, SkillActualInfo _skillActualInfo, string _projectileName, System.Action _onEndEvent, System.Action _onHitEvent) {
        
        caster = _caster;
        skillActualInfo = _skillActualInfo;
        destActor = _skillActualInfo.target;
        // The target must be non-null here; its launch position is kept as the fallback aim point.
        destVec = destActor.position;
        continuePosType = _skillActualInfo.refSkillInfo.SettlePos;
        // Example: FlySpeed 500 gives 5 times FixCastDisFactor units per second.
        speed = (float)_skillActualInfo.refSkillInfo.FlySpeed / damping * GeneralDefine.Instance.FixCastDisFactor;
        projectileName = _projectileName;
        onEndEvent = _onEndEvent;
        onHitEvent = _onHitEvent;
        curEjectNum = 0;
        offsetY = destActor.height / 2 - GFXPlay.Instance.GetEffectRecord(this.gameObject, projectileName);
    }

    /// <summary>
    /// Aims at the live target unless SettlePos is TargetPos or the target is gone, then at the
    /// stored point, raised by offsetY in both cases.
    /// </summary>
    Vector3 nowDestVec { get { return (continuePosType != SettlePos.TargetPos && destActor != null) ? Unity.SetY(destActor.position, (destActor.position.y + offsetY)) : Unity.SetY(destVec, (destVec.y + offsetY)); } }

    Vector3 position {get{return gameObject.transform.position;}}

    void Update(){
        if(DungeonMgr.Instance.CurDungeon != null && DungeonMgr.Instance.CurDungeon.IsStart()) {
            Tick();
        }
    }

    public void Tick() {

        var temp = nowDestVec - transform.position;
        Vector3 direction_new = temp.normalized;

        Vector3 direction_old = transform.forward;

        // Lerp clamps t to 1, so any frame of 0.01 s or longer turns the bullet straight at the
        // aim point.
        direction_old = Vector3.Lerp(direction_old, direction_new, damping * Time.deltaTime);
        direction_old = direction_old.normalized;

        var offSet = direction_old * (speed * Time.deltaTime);
        var offNextPos = transform.position + offSet;
        transform.position = offNextPos;
        
        var leftDis = nowDestVec - offNextPos;
        leftDis.y = 0;
        leftDis.Normalize();
        // Ends on overshoot, when the flattened remaining direction is 90 degrees or more from the
        // pre-move direction, or when within 1 unit of the aim point.
        if(Vector3.Angle(direction_new, leftDis) >= 90 || (nowDestVec - transform.position).sqrMagnitude <= 1) {
            transform.position = nowDestVec;
            EndHandle();
        }
        var lookAtPos = nowDestVec;
        transform.LookAt(lookAtPos);
    }

    public void EndHandle(){
        
        // The end callback runs only once, but the hit callback runs on every hit, bounces
        // included.
        if(onEndEvent != null){
            onEndEvent();
            onEndEvent = null;
        }
        if(onHitEvent != null) {
            onHitEvent();
        }
        RefSkillEffect effect = RefSkillEffect.GetSkillEffect(skillActualInfo.refSkillInfo.EffectId);
        if(effect.HitTargetPhase != string.Empty) {
            GameObject sfxOwner;
            BaseObject obj = null;
            if(destActor != null) {
                obj = ObjectViewMgr.Instance.GetObject(destActor.sid);
            }
            // The hit effect plays on the target's view object, or on the bullet when none is
            // found.
            sfxOwner = (obj != null) ? obj.gameObject : gameObject;
            GFXPlay.Instance.PlayInPos(sfxOwner, effect.HitTargetPhase, string.Empty, -1, 0, 1);
        }
        if(skillActualInfo.refSkillInfo.RangeType == RangeType.Eject) {
            curEjectNum++;
            // Example: MaxHit 3 lets the first two hits bounce and makes the third one final.
            if(curEjectNum < skillActualInfo.refSkillInfo.MaxHit) {
                // A null result clears the skill target and falls through to destroying the
                // bullet.
                destActor = ObjectControlMgr.Instance.GetSkillSelect(caster, skillActualInfo.refSkillInfo, nowDestVec, GetExceptList(), (float)skillActualInfo.refSkillInfo.RangeParamOne * GeneralDefine.Instance.FixCastDisFactor / damping, false);
                skillActualInfo.target = destActor;
                if(destActor != null) {
                    destVec = destActor.position;
                    return;
                }
            }
        }
        Singleton<GFXPlay>.Instance.Stop(gameObject, projectileName);
        UnityEngineExtends.Destroy(gameObject);
    }

    /// <summary>
    /// Example: SingleMaxHit 2, counts {7:2, 9:1} and target 9 give [7, 9]; a SingleMaxHit of 0
    /// skips only the current target.
    /// </summary>
    List<int> GetExceptList() {
        List<int> list = new List<int>();
        foreach(KeyValuePair<int, int> pair in skillActualInfo.singleHitCount) {
            if((int)pair.Value >= (int)skillActualInfo.refSkillInfo.SingleMaxHit && (int)skillActualInfo.refSkillInfo.SingleMaxHit != 0) {
                list.Add(pair.Key);
            }
        }
        if(!list.Contains(skillActualInfo.target.sid)) {
            list.Add(skillActualInfo.target.sid);
        }
        return list;
    }
    void OnDestroy(){
        destActor = null;
        onEndEvent = null;
        onHitEvent = null;
    }
}
