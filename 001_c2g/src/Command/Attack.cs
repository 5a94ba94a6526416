/*
 * Two commands make a fight object cast a skill, one at a target object and one at a ground
 * position. Start turns the actor toward the aim point with a CmdSetRotation message and then
 * triggers the cast. Tick polls the actor's InAttack flag and the skill manager's inUntimeCheck
 * flag, and finishes once both are clear. Attack also gives up after its target has been dead or
 * missing for more than protectTime, and it periodically checks the view's animation state so the
 * command cannot hang. The actor field must be set before Start, which CommandMng does.
 */
using UnityEngine;

namespace Command
{
    /// <summary>
    /// 攻击指令
    /// </summary>
    public class Attack : Command.Detail.CommandBase
    {
        /// <summary>
        /// Seconds between the view animation checks in Tick, so a command that is stuck is
        /// re-examined at most every 2 seconds.
        /// </summary>
        private const float CheckAttackStateInterval = 2.0f;

        /// <summary>
        /// Seconds a dead or missing target is tolerated before Tick ends the command. The timer
        /// starts at the first Tick that sees the target dead.
        /// </summary>
        private const float protectTime = 1.0f;

        private BaseFightObj target;

        private int skillId;

        /// <summary>
        /// Time.time of the first Tick that found the target dead or missing; 0 means it has not
        /// happened yet.
        /// </summary>
        private float protectStartTime;
        private float lastAttackStateCheckTime;

        public Attack( int _skillId, BaseFightObj _target )
        {
            target = _target;
            skillId = _skillId;
            protectStartTime = 0.0f;
        }

        public override void Start()
        {
            // No cast happens here. Tick then ends through its final check unless inUntimeCheck is
            // set.
            if (target == null || (target != null && target.IsDeath()))
            {
                actor.InAttack = false;
                return;
            }

            // AddCount runs before the range check, so an attempt that turns out to be out of
            // range still counts.
            actor.ai.AddCount();

            protectStartTime = 0;
            lastAttackStateCheckTime = Time.time;

            RefSkillInfo refSkill = RefSkillInfo.GetRefSkillInfo( skillId );
            // The table distance is divided by 100 and scaled. For example, CastDistance 300 with
            // FixCastDisFactor 1.0 passes 3.0, together with the target, to GetRealCastDistance,
            // and 0.1 is then added as margin.
            float castDistance = Singleton<ObjectControlMgr>.Instance.GetRealCastDistance( target, refSkill.CastDistance / 100f * PluginSingleton<GeneralDefine>.Instance.FixCastDisFactor );
            castDistance += 0.1f;
            // When out of range, nothing is cast and InAttack is not set here, so Tick finishes at
            // once unless InAttack or inUntimeCheck is already set.
            if (!SkillUtility.WithinTheRange( actor.position, target.position, castDistance ))
            {
                return;
            }
            // This applies only to the leader on the attacker side in Normal dungeons, and the
            // cast requires the actor to be a PlayerFightObj.
            if (actor.fightGroupType == FightGroupType.Attacker && Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Normal && ((PlayerFightObj)actor).IsLeader)
            {
                var tmpActor = Singleton<ObjectControlMgr>.Instance.GetObject( target.sid );
                BaseObject tmpObj = Singleton<ObjectViewMgr>.Instance.GetObject( target.sid );
                // The outline and lock markers go only on a defender target that has both a
                // control object and a view object for its sid.
                if ((tmpObj != null) && (tmpActor != null) && (target.fightGroupType == FightGroupType.Defender))
                {
                    ActorProjectorMgr.SetTargetOutLine( tmpObj );
                    ActorProjectorMgr.SetTargetLock( tmpObj );
                }
            }

            // From here on, Tick waits for something else to clear InAttack.
            actor.InAttack = true;

            //面向目标
            if (target.position != actor.position)
            {
                // Both points are flattened with SetY. The equality check skips the case where the
                // positions are identical.
                Send.SendMsg( SendType.CmdSetRotation, actor.sid, Quaternion.LookRotation( Unity.SetY( target.position ) - Unity.SetY( actor.position ) ) );
            }

            actor.DoAttack( target, skillId );
            actor.attackCount++;
        }

        public override bool Tick()
        {
            //在判断攻击时 如果目标是死亡状态且处于复活保护则不进入该判断 使得攻击目标为死亡且在保护状态的技能是能够再次进行攻击
            if (target == null || (target != null && target.IsDeath()))
            {
                // While inUntimeCheck is set, the grace timer is neither started nor checked.
                // Example: the target dies at t=10 and the flag is clear, so the first Tick stores
                // 10 and the command ends at the first Tick after t=11.
                if (!actor.skillInfoMng.inUntimeCheck)
                {
                    if (protectStartTime == 0)
                    {
                        protectStartTime = Time.time;
                    }

                    if (Time.time - protectStartTime > protectTime)
                    {
                        actor.InAttack = false;
                        return true;
                    }
                }
            }

            // Every interval, an actor whose view shows an idle or injury animation is treated as
            // done, unless inUntimeCheck is set. If no view object exists, the check is skipped.
            if ((Time.time - lastAttackStateCheckTime) > CheckAttackStateInterval)
            {
                //防止因为技能特殊，导致客户端不根据攻击状态退出攻击。
                lastAttackStateCheckTime = Time.time;

                BaseObject obj = Singleton<ObjectViewMgr>.Instance.GetObject( actor.sid );
                if (obj != null)
                {
                    if (obj.actorView.GetIsInIdle() || obj.actorView.GetIsInInjury())
                    {
                        if (!actor.skillInfoMng.inUntimeCheck)
                        {
                            actor.InAttack = false;
                            return true;
                        }
                    }
                }
            }

            // This is the normal finish: the skill has cleared InAttack and is not in its untimed
            // check.
            if (!actor.InAttack && !actor.skillInfoMng.inUntimeCheck)
            {
                return true;
            }

            return false;
        }

        public override void Cancel()
        {
            // Cancel only clears the flag; it sends no stop message.
            if (actor != null && actor.InAttack)
            {
                actor.InAttack = false;
            }
        }
    }
    /// <summary>
    /// 指定位置攻击
    /// </summary>
    public class AttackInPos : Command.Detail.CommandBase
    {
        Vector3 castPos;

        int skillId;

        AttackType attackType;

        public AttackInPos( int _skillId, Vector3 _castPos, AttackType _attackType )
        {
            castPos = _castPos;
            skillId = _skillId;
            attackType = _attackType;
        }

        public override void Start()
        {
            // Unlike Attack, this sets InAttack without any range or target check, and the skill
            // manager performs the cast.
            actor.InAttack = true;

            actor.ai.AddCount();

            if (castPos != actor.position)
            {
                Send.SendMsg( SendType.CmdSetRotation, actor.sid, Quaternion.LookRotation( Unity.SetY( castPos ) - Unity.SetY( actor.position ) ) );
            }

            actor.skillInfoMng.CastSkillInPos( castPos, skillId, attackType );
        }

        public override bool Tick()
        {
            // This finishes like Attack, once InAttack and inUntimeCheck are both clear.
            if (!actor.InAttack && !actor.skillInfoMng.inUntimeCheck)
            {
                return true;
            }

            return false;
        }

        public override void Cancel()
        {
            if (actor != null && actor.InAttack)
            {
                actor.InAttack = false;
            }
        }
    }
}
