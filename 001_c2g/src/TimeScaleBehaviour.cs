/*
 * Applies bullet time to one object. Init stores the animation and owner and registers for start
 * and end messages; OnDestroy unregisters. On start the caster's animations, effects and
 * navigation run at the given scale while every other object freezes at 0; on end they return to
 * the attack speed rate and the saved move speed. Effects added through AddEffect are tracked so
 * later speed changes reach them.
 */
using System.Collections.Generic;
using UnityEngine;

// <summary>
// 处理子弹时间 
// </summary>
public class TimeScaleBehaviour : MonoBehaviour {

    /// <summary>
    /// Set by OnBulletTimeStart, cleared by BulletTimeEndHandle.
    /// </summary>
    [System.NonSerialized]
    public bool inBulletTime;

    /// <summary>
    ///  发起子弹时间的对象
    /// </summary>
    [System.NonSerialized]
    public int castSid;

    private BaseObject baseObj;
    private Animation anim;

    private List<GameObject> effectList = new List<GameObject>();

    /// <summary>
    /// Last speed given to ChangeSpeed; AddEffect applies it to effects added during bullet time.
    /// </summary>
    private float bulletTimeSpeed = 1;
    /// <summary>
    /// Move speed saved at bullet time start and restored at the end; 0 means nothing to restore.
    /// </summary>
    private float moveSpeed;

    public void Init(Animation _animation, BaseObject _baseObj) {
        anim = _animation;
        baseObj = _baseObj;

        effectList.Clear();

        InitMsg();
    }

    public void OnDestroy()
	{
        ReleaseMsg();
    }

    // <summary>
    // 加入特效
    // </summary>
    public void AddEffect(GameObject _effect) {
        effectList.Add(_effect);
        // During bullet time a new effect takes the current speed and layer; otherwise only
        // effects named E_Attack_1, E_Critical_1 or E_Attack_2 take the attack speed rate.
        if(inBulletTime) {
            // 受子弹时间影响，改layer，以免受camera动画影响
            NGUITools.SetLayer(_effect, LayerMask.NameToLayer("CameraEffect"));
            ChangeOneEffectSpeed(_effect, bulletTimeSpeed);
        } else if(_effect.name.Contains("E_Attack_1")
                    || _effect.name.Contains("E_Critical_1")
                    || _effect.name.Contains("E_Attack_2")) {
            ChangeOneEffectSpeed(_effect, ((Actor)baseObj).atkSpeedRate);
        }
    }

    #region PrivateApi

    private void InitMsg() {
        Send.RegisterMsg(SendType.BulletTimeStart, OnBulletTimeStart);
        Send.RegisterMsg(SendType.BulletTimeEnd, OnBulletTimeEnd);
    }

    private void ReleaseMsg() {
        Send.UnregisterMsg(SendType.BulletTimeStart, OnBulletTimeStart);
        Send.UnregisterMsg(SendType.BulletTimeEnd, OnBulletTimeEnd);
    }

    private void OnBulletTimeStart(object[] _objs) {
        int val = (int)_objs[0];//释放子弹时间对象
        float timeScale = (float)_objs[1];
        castSid = val;

        moveSpeed = baseObj.actorView.GetNavMeshAgent().speed;
        // A navigation speed under 1 is replaced by CurSpeed/100 from the fight object, e.g. 650
        // gives 6.5, or by 7 when no fight object exists.
        if(moveSpeed < 1) {
            // 没有获得到真实的moveSpeed，强行同步一次
            BaseFightObj fightObj = Singleton<ObjectControlMgr>.Instance.GetObject(baseObj.sid);
            if(fightObj != null) {
                moveSpeed = fightObj.CurSpeed / 100.0f;
            } else {
                moveSpeed = 7;// 默认7
            }
        }
        // The caster runs at timeScale in animation and navigation, e.g. scale 2 with move speed
        // 6.5 gives 13; everyone else is set to 0.
        if(baseObj.sid == val) {
            // 加速
            ChangeSpeed(timeScale, true);
            baseObj.actorView.GetNavMeshAgent().speed = timeScale * moveSpeed;
        } else {
            // 减速
            ChangeSpeed(0, false);
            baseObj.actorView.GetNavMeshAgent().speed = 0;
        }
        inBulletTime = true;
    }

    private void OnBulletTimeEnd(object[] _objs) {
        BulletTimeEndHandle();
    }

    #endregion

    public float GetTimeSpeed() {
        return bulletTimeSpeed;
    }

    // <summary>
    // 子弹时间结束
    // </summary>
    public void BulletTimeEndHandle() {
        if(!inBulletTime) {
            return;
        }
        // Animations and effects go back to the attack speed rate, with effects moved to the
        // team-member layer.
        ChangeSpeed(baseObj.atkSpeedRate, false);
        inBulletTime = false;

        // A zero moveSpeed skips the navigation reset; a restore also zeroes it so a second
        // restore cannot happen.
        if(moveSpeed == 0) {
            // 不动时没有变过速度，不用恢复
            return;
        }
        baseObj.actorView.GetNavMeshAgent().speed = moveSpeed;
        moveSpeed = 0;
    }

    public void ChangeSpeed(float _speed, bool _changeLayer) {

        // Animation states are left untouched while the object uses a replacement material, but
        // effects still change.
        if(!baseObj.InReplaceMaterial()) {
            foreach (AnimationState animationState in anim) 
			{
                animationState.speed = _speed;
            }
        }        

        bulletTimeSpeed = _speed;

        // Iterates a copy so null entries, including destroyed objects, can be removed from
        // effectList during the loop.
        List<GameObject> tmpEffectList = new List<GameObject>(effectList);
        int c = tmpEffectList.Count;
        for(int i = 0; i < c; i++) {

            GameObject effect = tmpEffectList[i];
            if(effect == null) {
                effectList.Remove(effect);
                continue;
            }

            // Bullet time moves effects to the CameraEffect layer; other calls move them to the
            // team-member layer.
            if(_changeLayer) {
                NGUITools.SetLayer(effect, LayerMask.NameToLayer("CameraEffect"));
            } else {
                NGUITools.SetLayer(effect, Layer.TeamMember);
            }
            ChangeOneEffectSpeed(effect, _speed);
        }
    }

    #region InternalApi
    public List<GameObject> GetEffectList() {
        return effectList;
    }

    /// <summary>
    /// Sets audio speed if present, then uses the ParticleSystemList component's lists when
    /// present; otherwise searches all children, inactive included, for particle systems,
    /// animations and animators.
    /// </summary>
    private void ChangeOneEffectSpeed(GameObject effect, float _speed) {
        // 处理声音播放速度
        AudioCtrl audioCtrl = effect.GetComponent<AudioCtrl>();
        if(audioCtrl != null) {
            audioCtrl.Speed = _speed;
        }

        // 特效部分
        ParticleSystemList particle = effect.GetComponent<ParticleSystemList>();
        if(particle != null) {
            foreach (ParticleSystem particleSystem in particle.particleSystemList) {
                if(particleSystem != null)
                    particleSystem.playbackSpeed = _speed;
            }

            foreach (Animation animation in particle.effectAnimation) {
                if(animation != null)
                    Unity.ChangeAnimationSpeed(animation, _speed);
            }

            foreach (Animator animator in particle.effectAnimator) {
                if(animator != null)
                    animator.speed = _speed;
            }
            return;
        }

        // 非挂specialEffect脚本的特效处理方法
        ParticleSystem[] effectPartList = effect.GetComponentsInChildren<ParticleSystem>(true);
        foreach(ParticleSystem effectPart in effectPartList) {
            if(effectPart != null)
                effectPart.playbackSpeed = _speed;
        }

        Animation[] effectAnimationList = effect.GetComponentsInChildren<Animation>(true);
        foreach (Animation effectPartAnimation in effectAnimationList) {
            if (effectPartAnimation != null)
                Unity.ChangeAnimationSpeed(effectPartAnimation, _speed);
        }

        Animator[] effectAnimatorList = effect.GetComponentsInChildren<Animator>(true);
        foreach (Animator effectPartAnimator in effectAnimatorList) {
            if (effectPartAnimator != null)
                effectPartAnimator.speed = _speed;
        }
    }

    #endregion
}
