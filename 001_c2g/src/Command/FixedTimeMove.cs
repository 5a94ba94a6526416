/*
 * Three Move variants change an actor's speed with SpeedUp messages while a move runs, and send a
 * rate of 1 on End and on Cancel. FixedTimeMove derives its rate from the distance to the
 * destination against a reference distance. DoubleClickMove uses a given rate and flags the actor
 * while moving. SpeedUpMove uses a given rate and, for the normal dungeon's player object, sets
 * the follow camera's isInAutoBattle flag.
 */
using UnityEngine;


namespace Command
{
	/// <summary>
	/// 固定时间移动
	/// </summary>
	public class FixedTimeMove : Move 
	{
		/// <summary>
		/// Reference distance: a move longer than this is sped up in proportion to its length.
		/// </summary>
		private float totalDistance;
		private float speedUpRate;

		public FixedTimeMove(Vector3 _dest, float _totalDistance, float _stopDis = 0, int _trackSid = 0, bool _needDoCancel = true, bool _changePositionByStandId = false):base(_dest, _stopDis, _trackSid, _needDoCancel, _changePositionByStandId)
		{
			totalDistance = _totalDistance;
		}

		public override void Start()
		{
			base.Start();

			float dis = Vector3.Distance(dest, actor.position);
			// For example, a distance of 12 over a totalDistance of 4 gives a rate of 3. With a
			// cap of 2 the rate becomes 2, and a distance of 2 would give 0.5, which is raised to
			// 1.
			speedUpRate = dis / totalDistance;
			speedUpRate = Mathf.Min(speedUpRate, PluginSingleton<GeneralDefine>.Instance.AdjustTeamMaxSpeedUp);
			// Max is applied after Min, so the rate is never below 1, even if AdjustTeamMaxSpeedUp
			// is set below 1.
			speedUpRate = Mathf.Max(speedUpRate, 1);
			Send.SendMsg(SendType.SpeedUp, new object[] { actor.sid, speedUpRate });
		}

		public override void End()
		{
			base.End();
			Send.SendMsg(SendType.SpeedUp, new object[] { actor.sid, 1f });
		}

		public override void Cancel()
		{
			base.Cancel();

			// Unlike End, Cancel returns before the reset when the actor is null.
			if (actor == null)
			{
				return;
			}
			Send.SendMsg(SendType.SpeedUp, new object[] { actor.sid, 1f });
		}
	}
	public class DoubleClickMove : Move
	{

		private float speedUpRate;


		public DoubleClickMove(Vector3 _dest, float _speedUpRate, float _stopDis = 0, int _trackSid = 0, bool _needDoCancel = true, bool _changePositionByStandId = false) : base(_dest, _stopDis, _trackSid, _needDoCancel, _changePositionByStandId)
		{
			speedUpRate = _speedUpRate;
		}

		public override void Start()
		{
			base.Start();
			Send.SendMsg(SendType.SpeedUp, new object[] { actor.sid, speedUpRate });
			// The flag is set only after the speed message, and End or Cancel clears it again.
			actor.inDoubleClickMove = true;
		}

		public override void End()
		{
			base.End();
			Send.SendMsg(SendType.SpeedUp, new object[] { actor.sid, 1f });
			actor.inDoubleClickMove = false;
		}

		public override void Cancel()
		{
			base.Cancel();
			// Cancel can run after the actor is gone, so the speed reset is skipped in that
			// case.
			if (actor == null)
			{
				return;
			}
			Send.SendMsg(SendType.SpeedUp, new object[] { actor.sid, 1f });
			if(actor != null)
			  actor.inDoubleClickMove = false;
		}
	}

	public class SpeedUpMove : Move 
	{
		private float speedUpRate;

		public SpeedUpMove(Vector3 _dest, float _speedUpRate, float _stopDis = 0, int _trackSid = 0, bool _needDoCancel = true, bool _changePositionByStandId = false):base(_dest, _stopDis, _trackSid, _needDoCancel, _changePositionByStandId)
		{

			speedUpRate = _speedUpRate;
		}
		public override void Start()
		{
			base.Start();
			// Because && short-circuits, the cast to NormalDungeon is reached only once
			// dungeonType is Normal.
			if (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Normal && ((NormalDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).playerFightObj.sid == actor.sid)
			{
				OrbitFollowCameraCtrl.inst.isInAutoBattle = true;
			}
			Send.SendMsg(SendType.SpeedUp, new object[] { actor.sid, speedUpRate });
		}

		public override void End()
		{
			base.End();
			if(Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Normal && ((NormalDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).playerFightObj.sid == actor.sid)
		    {
                OrbitFollowCameraCtrl.inst.isInAutoBattle = false;
            }
			Send.SendMsg(SendType.SpeedUp, new object[] { actor.sid, 1f });
		}

		public override void Cancel()
		{
		   base.Cancel();
			if (actor == null)
			{
				return;
			}

			// Unlike Start and End, this path also requires CurDungeon to be non-null before
			// reading its type.
			if (Singleton<DungeonMgr>.Instance.CurDungeon != null && Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Normal && ((NormalDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).playerFightObj.sid == actor.sid)
			{
				OrbitFollowCameraCtrl.inst.isInAutoBattle = false;
			}
			Send.SendMsg(SendType.SpeedUp, new object[] { actor.sid, 1f });
		}
	}
}
