/*
 * Moves an actor to dest by sending CmdMoveTo, optionally following another sid, and finishes once
 * InMove is cleared or the actor comes under control.
 */
using UnityEngine;

namespace Command
{
    /// <summary>
    /// 移动指令
    /// </summary>
    public class Move : Command.Detail.CommandBase
    {
        protected Vector3 dest;
        /// <summary>
        /// 人物到达目标点的多远停止
        /// </summary>
        private float stopDis;
        /// <summary>
        /// 需要追踪的sid，为0就是不追踪了
        /// </summary>
        private int trackSid;
        /// <summary>
        /// Command is cancel need CmdStopMove
        /// </summary>
        private bool needDoCancel;
        /// <summary>
        /// Teleport need changePositionByStandId
        /// </summary>
        private bool changePositionByStandId;

        public Move( Vector3 _dest, float _stopDis = 0, int _trackSid = 0, bool _needDoCancel = true, bool _changePositionByStandId = false )
        {
            dest = _dest;
            // The stop distance is never below MinMoveStopDistance. For example, passing 0 with a
            // minimum of 0.3 stores 0.3.
            stopDis = Mathf.Max( _stopDis, PluginSingleton<GeneralDefine>.Instance.MinMoveStopDistance );
            trackSid = _trackSid;
            needDoCancel = _needDoCancel;
            changePositionByStandId = _changePositionByStandId;
        }

        public override void Start()
        {
            // A controlled or imprisoned actor gets no move message and InMove is left untouched.
            // Tick then ends at once if the actor is controlled, and otherwise waits on InMove.
            if (actor.InBeControlled || actor.InImprisonment)
                return;

            actor.ai.moveToTargetSid = trackSid;
            actor.InMove = true;
            Send.SendMsg( SendType.CmdMoveTo, actor.sid, dest, stopDis, trackSid, changePositionByStandId );
        }

        public override bool Tick()
        {
            if (actor.InBeControlled)
                return true;

            return !actor.InMove;
        }

        public override void End()
        {
            base.End();
            // After the move, a player whose AI does not auto-select loses its attack target. The
            // cast requires a player's AI to be a PlayerAI.
            if ((actor is PlayerFightObj) && (((PlayerAI)actor.ai).autoSelect == false))
                actor.ai.attackTarget = null;
        }

        public override void Cancel()
        {
            // The stop message is sent only if the actor is still moving and needDoCancel is set.
            if (actor != null && actor.InMove && needDoCancel)
            {
                
                actor.InMove = false;
                Send.SendMsg( SendType.CmdStopMove, actor.sid );
            }
        }
    }
}
