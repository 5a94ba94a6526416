/*
 * Plays the wind-up before a skill. Start faces prePos, sends CmdPreSkill with the pose, effect
 * and alert-effect settings, and plays the skill sound when one is given. Tick holds the command
 * for preTime seconds of accumulated frame time, and End stops the alert effect.
 */
using UnityEngine;

namespace Command
{
    /// <summary>
    /// 预攻击指令
    /// </summary>
    public class PreAttack : Command.Detail.CommandBase
    {
        AttackType preAttackType;
        float preTime;
        float cumulativeTime;
        string effectName;
        string alertEffectName;
        AlertEffectPos alertEffectPos;
        float alertEffectScale;
        Vector3 prePos;

        /// <summary>
        /// Stays true from Start until the accumulated time exceeds preTime.
        /// </summary>
        bool inStop;

        string skillAudio;

        public PreAttack( AttackType _preAttackType, float _preTime, string _effectName, string _alertEffectName, AlertEffectPos _alertEffectPos, float _alertEffectScale, Vector3 _prePos, string _skillAudio )
        {
            preAttackType = _preAttackType;
            preTime = _preTime;
            cumulativeTime = 0;
            effectName = _effectName;
            alertEffectName = _alertEffectName;
            alertEffectPos = _alertEffectPos;
            alertEffectScale = _alertEffectScale;
            prePos = _prePos;
            skillAudio = _skillAudio;
        }

        public override void Start()
        {
            if (prePos != actor.position)
            {
                Send.SendMsg( SendType.CmdSetRotation, actor.sid, Quaternion.LookRotation( Unity.SetY( prePos ) - Unity.SetY( actor.position ) ) );
            }

            // Single-target skills play the first skill's pre-cast pose; every other attack type plays
            // the second's.
            StateName sn = (preAttackType == AttackType.SkillOne) ? StateName.skillOnePre : StateName.skillTwoPre;
            Send.SendMsg( SendType.CmdPreSkill, actor.sid, sn, effectName, alertEffectName, alertEffectPos, alertEffectScale, prePos );

            // A null or empty audio name plays nothing.
            if (!string.IsNullOrEmpty( skillAudio ))
                SoundManager.instance.PlaySceneSound( skillAudio );

            inStop = true;
        }

        public override bool Tick()
        {
            // Frame time is summed. Example: preTime 0.5 at about 0.0333 seconds per frame gives
            // 0.49995 after 15 Ticks, not yet over, so the command ends on the 16th Tick. A
            // preTime of 0 ends on the first Tick with a nonzero delta.
            cumulativeTime += Time.deltaTime;
            if (cumulativeTime > preTime)
            {
                inStop = false;
            }

            return inStop ? false : true;
        }

        public override void End()
        {
            // Only the alert effect is stopped here; effectName is not.
            Send.SendMsg( SendType.StopEffect, actor.sid, alertEffectName );
        }
    }
}
