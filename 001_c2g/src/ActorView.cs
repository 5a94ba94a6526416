using UnityEngine;

/// <summary>
/// Shows a unit: its animations, facing and navigation agent. Headless there is nothing to draw;
/// it keeps the state the logic asks about.
/// </summary>
public class ActorView
{
    protected GameObject gameObject;
    protected BaseObject baseObject;
    protected fsm.Machine animFsm;
    protected StateName curState = StateName.idle;
    private NavMeshAgent navMeshAgent;

    public ActorView(GameObject _gameObject, BaseObject _baseObject)
    {
        gameObject = _gameObject;
        baseObject = _baseObject;
        InitAnimFsm();
    }

    protected virtual void InitAnimFsm()
    {
        animFsm = new fsm.Machine("anim");
    }

    public NavMeshAgent GetNavMeshAgent()
    {
        if (navMeshAgent == null)
        {
            navMeshAgent = gameObject.AddMissingComponent<NavMeshAgent>();
        }
        return navMeshAgent;
    }

    public void FaceTo(Quaternion _rotation)
    {
        gameObject.transform.rotation = _rotation;
    }

    public void PlayAnim(StateName _state)
    {
        curState = _state;
    }

    public bool GetIsInIdle()
    {
        return curState == StateName.idle;
    }

    public bool GetIsInInjury()
    {
        return curState == StateName.injury;
    }
}
