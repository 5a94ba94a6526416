/*
 * Drags an actor toward a target point at a set speed for a fixed time. Start faces the target on
 * the flat plane, measures the flat distance to it, and plays the injury animation. Each Tick
 * advances the nav agent along the view's forward axis, and the command ends when totalTime has
 * passed, not when the target is reached.
 */
using UnityEngine;

namespace Command
{
	public class Pull : Command.Detail.CommandBase
	{
		private BaseObject baseObj;
		private Vector3 targetPos;
		private Vector3 startPos;
		private float startTime;
		private float moveDis;
		private float totalDis;
		private float speed;
		private float totalTime;
		private NavMeshAgent agent;
		
		public Pull(Vector3 _targetPos, float _speed, float _totalTime)
		{
			targetPos = _targetPos;
			speed = _speed;
			totalTime = _totalTime;
		}

		public override void Start()
		{
			base.Start();

			baseObj = Singleton<ObjectViewMgr>.Instance.GetObject(actor.sid);
			if(baseObj != null)
			{
				agent = baseObj.actorView.GetNavMeshAgent();
				baseObj.actorView.FaceTo(Quaternion.LookRotation(Unity.SetY(targetPos, 0) - Unity.SetY(actor.position, 0)));
				totalDis = Vector3.Distance(Unity.SetY(actor.position, 0),Unity.SetY(targetPos, 0));
				baseObj.actorView.PlayAnim(StateName.injury);
				startPos = baseObj.position;
			}
			// startTime is set even without a view, though Tick then ends at once because agent is
			// null.
			startTime = Time.time; 
		}

		public override bool Tick()
		{
			if(agent == null)
			{
				return true;
			}
			
			moveDis = Time.deltaTime * speed + moveDis;
		    // Once the distance is passed, the agent is held on targetPos every tick. For example,
		    // with totalTime 1 and the target reached at 0.5 seconds, the actor stays on the
		    // target for the remaining half second.
		    if(moveDis > totalDis)
			{
				agent.SetDestination (targetPos);
				agent.nextPosition = targetPos;
			}
			else
			{
				Vector3 overPos = startPos + baseObj.gameObject.transform.forward * moveDis;
				agent.SetDestination(overPos);
				agent.nextPosition = overPos;
			}
			
			return (Time.time - startTime) >= totalTime;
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
