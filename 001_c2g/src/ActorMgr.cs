/*
 * Turns the logic's Send messages into work on scene actors. Init registers one handler per
 * message type, and Clear must remove the same ones. Each handler reads its payload as a boxed
 * object array in a fixed order, noted above the handler, and finds the actor by sid through
 * ObjectViewMgr. A message for a sid with no actor is ignored. Wherever the view sets a place or a
 * turn, the logic object from ObjectControlMgr gets the same values, so both sides agree.
 */
using UnityEngine;

/// <summary>
/// The view side of a fight: it makes the scene objects of the units the logic creates, and
/// carries out on them what the logic commands (move, turn, cast, die), answering as the
/// animations would (Actor).
/// </summary>
public class ActorMgr : Singleton<ActorMgr>
{
    public void Init()
    {
        Send.RegisterMsg(SendType.CreatPlayer, OnCreatPlayer);
        Send.RegisterMsg(SendType.CreatMob, OnCreatMob);
        Send.RegisterMsg(SendType.CreatGate, OnCreatGate);
        Send.RegisterMsg(SendType.DestroyActor, OnDestroyActor);
        Send.RegisterMsg(SendType.CmdMoveTo, OnCmdMoveTo);
        Send.RegisterMsg(SendType.CmdStopMove, OnCmdStopMove);
        Send.RegisterMsg(SendType.CmdSetRotation, OnCmdSetRotation);
        Send.RegisterMsg(SendType.CmdCastSkill, OnCmdCastSkill);
        Send.RegisterMsg(SendType.CmdCastToIdle, OnCmdCastToIdle);
        Send.RegisterMsg(SendType.CmdDie, OnCmdDie);
        Send.RegisterMsg(SendType.CmdVictory, OnCmdVictory);
        Send.RegisterMsg(SendType.SpeedUp, OnSpeedUp);
        Send.RegisterMsg(SendType.BossAppear, OnBossAppear);
        // Coins, blood and energy all share one handler.
        Send.RegisterMsg(SendType.ShowGoldCoin, OnShowDrop);
        Send.RegisterMsg(SendType.ShowBlood, OnShowDrop);
        Send.RegisterMsg(SendType.ShowEnergy, OnShowDrop);
    }

    public void Clear()
    {
        Send.UnregisterMsg(SendType.CreatPlayer, OnCreatPlayer);
        Send.UnregisterMsg(SendType.CreatMob, OnCreatMob);
        Send.UnregisterMsg(SendType.CreatGate, OnCreatGate);
        Send.UnregisterMsg(SendType.DestroyActor, OnDestroyActor);
        Send.UnregisterMsg(SendType.CmdMoveTo, OnCmdMoveTo);
        Send.UnregisterMsg(SendType.CmdStopMove, OnCmdStopMove);
        Send.UnregisterMsg(SendType.CmdSetRotation, OnCmdSetRotation);
        Send.UnregisterMsg(SendType.CmdCastSkill, OnCmdCastSkill);
        Send.UnregisterMsg(SendType.CmdCastToIdle, OnCmdCastToIdle);
        Send.UnregisterMsg(SendType.CmdDie, OnCmdDie);
        Send.UnregisterMsg(SendType.CmdVictory, OnCmdVictory);
        Send.UnregisterMsg(SendType.SpeedUp, OnSpeedUp);
        Send.UnregisterMsg(SendType.BossAppear, OnBossAppear);
        Send.UnregisterMsg(SendType.ShowGoldCoin, OnShowDrop);
        Send.UnregisterMsg(SendType.ShowBlood, OnShowDrop);
        Send.UnregisterMsg(SendType.ShowEnergy, OnShowDrop);
    }

    /// <summary>
    /// The sid must be boxed as an int, or the unboxing cast throws. A sid with no object, or whose
    /// object is not an Actor, gives null.
    /// </summary>
    private static Actor GetActor(object _sid)
    {
        return Singleton<ObjectViewMgr>.Instance.GetObject((int)_sid) as Actor;
    }

    /// <summary>
    /// The rotation is read back from the transform after its Euler angles are set, so the logic
    /// object gets the same quaternion that the view uses.
    /// </summary>
    private void Place(Actor _actor, Vector3 _pos, Vector3 _euler)
    {
        _actor.transform.position = _pos;
        _actor.transform.eulerAngles = _euler;
        BaseFightObj obj = Singleton<ObjectControlMgr>.Instance.GetObject(_actor.sid);
        if (obj != null)
        {
            obj.position = _pos;
            obj.rotation = _actor.transform.rotation;
        }
    }

    // sid, cardId, teamIndex, pos, group, euler
    private void OnCreatPlayer(object[] _objs)
    {
        int sid = (int)_objs[0];
        Player player = Player.Create(sid, (int)_objs[1]);
        Place(player, (Vector3)_objs[3], (Vector3)_objs[5]);
        PlayerFightObj obj = Singleton<ObjectControlMgr>.Instance.GetObject(sid) as PlayerFightObj;
        // Only the attacking side's leader gets the camera target, and a summon never does, even
        // when it leads.
        if (obj != null && obj.IsLeader && obj.fightGroupType == FightGroupType.Attacker && !(obj is SummonFightObj))
        {
            Singleton<FocusActor>.Instance.Target = player;
        }
    }

    // sid, cardId, pos, isBoss, euler
    private void OnCreatMob(object[] _objs)
    {
        int sid = (int)_objs[0];
        // The cast to Actor gives both branches of the conditional one type.
        Actor actor = (bool)_objs[3] ? (Actor)Boss.Create(sid, (int)_objs[1]) : Mob.Create(sid, (int)_objs[1]);
        Place(actor, (Vector3)_objs[2], (Vector3)_objs[4]);
    }

    // sid, cardId, pos, group, euler
    private void OnCreatGate(object[] _objs)
    {
        TowerGate gate = TowerGate.Create((int)_objs[0], (int)_objs[1]);
        Place(gate, (Vector3)_objs[2], (Vector3)_objs[4]);
    }

    private void OnDestroyActor(object[] _objs)
    {
        Actor actor = GetActor(_objs[0]);
        if (actor != null)
        {
            // Destroy takes effect at the end of the frame; the Actor's OnDestroy then removes it
            // from ObjectViewMgr.
            Object.Destroy(actor.gameObject);
        }
    }

    // sid, dest, stopDis, trackSid, changePositionByStandId
    private void OnCmdMoveTo(object[] _objs)
    {
        Actor actor = GetActor(_objs[0]);
        if (actor == null)
        {
            return;
        }
        actor.MoveTo((Vector3)_objs[1], (float)_objs[2], (int)_objs[3]);
    }

    private void OnCmdStopMove(object[] _objs)
    {
        Actor actor = GetActor(_objs[0]);
        if (actor != null)
        {
            actor.StopMove();
        }
    }

    private void OnCmdSetRotation(object[] _objs)
    {
        Actor actor = GetActor(_objs[0]);
        if (actor == null)
        {
            return;
        }
        actor.actorView.FaceTo((Quaternion)_objs[1]);
        BaseFightObj obj = Singleton<ObjectControlMgr>.Instance.GetObject(actor.sid);
        if (obj != null)
        {
            obj.rotation = (Quaternion)_objs[1];
        }
    }

    // sid, skillId, targetSid, attackType
    private void OnCmdCastSkill(object[] _objs)
    {
        Actor actor = GetActor(_objs[0]);
        if (actor != null)
        {
            // Only the skill id is used; the actor names its attack from it and starts the timed
            // cast.
            actor.CastSkill((int)_objs[1]);
        }
    }

    private void OnCmdCastToIdle(object[] _objs)
    {
        Actor actor = GetActor(_objs[0]);
        if (actor != null)
        {
            actor.CastToIdle();
        }
    }

    private void OnCmdDie(object[] _objs)
    {
        Actor actor = GetActor(_objs[0]);
        if (actor != null)
        {
            actor.Die();
        }
    }

    private void OnCmdVictory(object[] _objs)
    {
        Actor actor = GetActor(_objs[0]);
        if (actor != null)
        {
            actor.actorView.PlayAnim(StateName.victory);
        }
    }

    // sid, rate
    private void OnSpeedUp(object[] _objs)
    {
        Actor actor = GetActor(_objs[0]);
        if (actor != null)
        {
            // The rate multiplies the move speed in Actor.UpdateMove and stays until the next
            // SpeedUp message for that sid.
            actor.speedUpRate = (float)_objs[1];
        }
    }

    // The camera has shown the boss: the boss fight goes on.
    private void OnBossAppear(object[] _objs)
    {
        Send.SendMsg(SendType.BossDungeonStart);
    }

    // sid, count, pos, taken: what a dead unit drops (coins, blood and energy balls) flies to the
    // team, and each piece is taken as it arrives.
    private void OnShowDrop(object[] _objs)
    {
        // Every piece is taken at once, with one call of the taken action per piece: a count of 3
        // calls it three times, and a count of 0 never calls it. The position is not read.
        for (int i = 0; i < (int)_objs[1]; i++)
        {
            ((System.Action)_objs[3])();
        }
    }
}
