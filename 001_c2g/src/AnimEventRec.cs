/*
 * Relays animation events from a child object to the Actor on its parent. Unity animation events
 * call these methods by name, and each method looks up the cached Actor and forwards start, cast
 * and end notifications to it. The start and multi-cast events also send messages keyed by the
 * actor's sid. The bullet-time start event blocks player input and shows a shared pre-cast flash
 * object, and the end event hides the flash again.
 */
using UnityEngine;

public class AnimEventRec : MonoBehaviour
{
	private Actor actor;

	private Actor GetActor()
	{
		if (actor == null)
		{
			// The parent's Actor is looked up once and cached; if the lookup returns null, it is
			// tried again on the next event.
			actor = gameObject.transform.parent.GetComponent<Actor>();
		}
		return actor;
	}

	private void OnAnimStart ()
	{
		Actor actor = GetActor();
		if (actor != null)
		{
			actor.OnAnimStart();

			Send.SendMsg(SendType.CastStart, actor.sid);
		}
	}

	private void OnCast ()
	{
		Actor _actor = GetActor ();
		if (_actor != null) {
			// OnCast is skipped when an attack name is set, the actor is not a Boss and
			// NotInFusion is true, so a Boss always receives the call.
			if (_actor.CurAttackName != string.Empty && _actor.GetObjectType () != ObjectType.Boss && _actor.NotInFusion ())
				return;
			_actor.OnCast ();
		}
	}

	private void OnMultiCast(int _index)
	{
		Actor someACT = GetActor();
		if(someACT==null)
			return;

		Req.SendMsg(ReqType.NorifyMultiCast, someACT.sid, _index);
	}

	private void OnAnimEnd ()
	{
		Actor _actor = GetActor ();
		if (_actor != null) {
			// For dead actors the Boss exemption is dropped.
			if(_actor.isDead)
			{
				if(_actor.CurAttackName!=string.Empty && _actor.NotInFusion())
					return;
			}
			else
			{
				if (_actor.CurAttackName != string.Empty && _actor.GetObjectType () != ObjectType.Boss && _actor.NotInFusion ())
					return;
			}
			_actor.OnAnimEnd ();
		}
	}

    private void OnBulletTimeStart(float _timer)
	{
		Actor actor = GetActor();
		if(actor==null)
			return;
		
		if (!Singleton<DungeonMgr>.Instance.IsShowSkillEffect())
			return;
		
		BaseFightObj someBase = Singleton<ObjectControlMgr>.Instance.GetObject(actor.sid);
		if(someBase==null)
			return;

		if(someBase.fightGroupType == FightGroupType.Defender)
			return;

		if(someBase.InBeControlled)
		{
			return;
		}
		
		// Only a cast of the object's active skill starts bullet time.
		if (someBase.skillInfoMng.castSkillId != someBase.activeSkillId)
			return;

		if (Singleton<DungeonMgr>.Instance.IsCanInput ()) {
			// Input blocked here is turned back on by OnBulletTimeEnd when IsCanInput is true.
			PlayerInputListener.canInput = false;
		}
		
		PrecastFlash ();

		actor.OnBulletTimeStart(_timer);

    }

	public void OnAmlifyMotion(float time)
	{
		Actor actor = GetActor();
		if(actor == null)
			return;
		BaseFightObj someBase = Singleton<ObjectControlMgr>.Instance.GetObject(actor.sid);
		if(someBase == null)
			return;
		if(someBase.fightGroupType == FightGroupType.Defender)
			return;
	}
	
	public void OnBulletTimeEnd()
	{
		Actor actor = GetActor();
		if(actor==null)
			return;
		
		if (!Singleton<DungeonMgr>.Instance.IsShowSkillEffect())
			return;

		// The flash is hidden before the lookup and Defender checks, so it is cleared even when
		// the rest of the end handling is skipped.
		ActorProjectorMgr.PreCastFlash.gameObject.SetActive (false);
		
		BaseFightObj someBase = Singleton<ObjectControlMgr>.Instance.GetObject(actor.sid);
		if(someBase==null)
			return;

		if(someBase.fightGroupType == FightGroupType.Defender)
			return;
		
		if (Singleton<DungeonMgr>.Instance.IsCanInput ()) {
			PlayerInputListener.canInput = true;
		}
		
		actor.OnBulletTimeEnd();
	}

	void PrecastFlash() {
		GameObject flash = ActorProjectorMgr.PreCastFlash;
		// The flash takes the parent's world rotation as its own local rotation.
		flash.transform.position = transform.parent.position;
		flash.transform.localRotation = transform.parent.rotation;
		flash.SetActive (true);
	}
}
