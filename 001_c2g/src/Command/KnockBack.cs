/*
 * Pushes an actor backwards at a set speed until a set distance is covered. Start turns the view
 * to face the attacker on the flat plane and plays the injury animation. Each Tick then places the
 * nav agent further from the start point, along the reverse of the view's forward axis.
 */
using UnityEngine;

namespace Command
{
	public class KnockBack : Command.Detail.CommandBase
	{
		private BaseObject baseObj;
		private float distance;
		private Vector3 attackerPos;
		private Vector3 startPos;
		private float moveDis;
		private float speed;
		private NavMeshAgent agent;
		
		
		public KnockBack(float _distance, float _speed, Vector3 _attackerPos)
		{
			distance = _distance;
			speed = _speed;
			attackerPos = _attackerPos;
			moveDis = 0;
		}

		public override void Start()
		{
			base.Start();

			baseObj = Singleton<ObjectViewMgr>.Instance.GetObject(actor.sid);
			if(baseObj != null)
			{
				agent = baseObj.actorView.GetNavMeshAgent();
				baseObj.actorView.FaceTo(Quaternion.LookRotation(Unity.SetY(attackerPos, 0) - Unity.SetY(actor.position, 0)));
				baseObj.actorView.PlayAnim(StateName.injury);
				startPos = baseObj.position;
			}
		}

		public override bool Tick()
		{
			// With no view object there is no agent, so the command finishes on its first tick.
			if(agent == null)
			{
				return true;
			}
			
			// For example, with speed 5 and distance 2 at 60 frames per second, each tick adds
			// about 0.083, so the push ends after about 24 ticks.
			moveDis = Time.deltaTime * speed + moveDis;
			Vector3 overPos = startPos - baseObj.gameObject.transform.forward * moveDis;
			agent.SetDestination(overPos);
			agent.nextPosition = overPos;
			return moveDis >= distance;
		}

		public override void End()
		{
			base.End();
		}

		public override void Cancel()
		{
			base.Cancel();
		}
	}
}
