/*
 * Knocks an actor up and back down by changing its nav agent's baseOffset. Start records the
 * original offset and turns the constructor's height into an absolute target. Tick raises the
 * offset by upSpeed per second until it reaches the target, then lowers it by downSpeed per
 * second, finishing once it would reach the original. End and Cancel both write the recorded
 * original back.
 */
using UnityEngine;

namespace Command
{
    public class KnockFly : Command.Detail.CommandBase
    {
        private float OriginalOffset;
        private bool upState = true;
        private float targetOffset;
        private float upSpeed;
        private float downSpeed;
        private NavMeshAgent agent;
        
        
        public KnockFly(float _distance, float _upSpeed, float _downSpeed)
        {
            targetOffset = _distance;
            upSpeed = _upSpeed;
            downSpeed = _downSpeed;
            upState = true;
        }

        public override void Start()
        {
            base.Start();

            BaseObject baseObj = Singleton<ObjectViewMgr>.Instance.GetObject(actor.sid);
            if(baseObj != null)
            {
                agent = baseObj.actorView.GetNavMeshAgent();
                OriginalOffset = agent.baseOffset;
                // targetOffset holds the relative height until this line and the absolute height
                // after it, so running Start a second time would add the height again.
                targetOffset = OriginalOffset + targetOffset;
            }
        }

        public override bool Tick()
        {
            if(agent == null)
            {
                return true;
            }

            float offsetY;
            if(upState)
            {
                offsetY = agent.baseOffset + Time.deltaTime * upSpeed;
                // Clamping to the target makes the peak exact; the next tick starts the descent.
                // For example, a height of 1 at an upSpeed of 4 takes about a quarter second to
                // rise.
                if(offsetY >= targetOffset)
                {
                    upState = false;
                    offsetY = targetOffset;
                }
            }
            else
            {
                offsetY = agent.baseOffset - Time.deltaTime * downSpeed;
                // The step that would reach or pass the original is not written, and End or Cancel
                // restores the exact original offset.
                if(offsetY <= OriginalOffset)
                {
                    return true;
                }
            }

            agent.baseOffset = offsetY;

            return false;
        }

        public override void End()
        {
            base.End();

            if(agent != null)
            {
                 agent.baseOffset = OriginalOffset;
            }
        }

        public override void Cancel()
        {
            base.Cancel();

            if(agent != null)
            {
                agent.baseOffset = OriginalOffset;
            }
        }
    }
}
