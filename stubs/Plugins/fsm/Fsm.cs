// Stand-in for the third-party "fsm" state-machine library the game's Unity scripts use
// (FSMBase, State, Transition, Machine, AnimState): called members only, written from the callers.
// A state runs onEnter when entered, onAction on each Tick, onExit when left; on each Tick the
// first transition of the current state whose onCheck answers true moves the machine to its target.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace fsm
{
    public class Transition
    {
        public State source;
        public State target;
        public Func<bool> onCheck;

        public Transition() { }

        public virtual bool OnCheck() { return onCheck != null && onCheck(); }
    }

    public class State
    {
        public string name;
        public State parent;
        public Machine machine;
        public List<Transition> transitionList = new List<Transition>();
        public Action<State, State> onEnter;
        public Action<State> onAction;
        public Action<State, State> onExit;

        public State(string _name, State _parent = null)
        {
            name = _name;
            parent = _parent;
            machine = _parent as Machine ?? (_parent != null ? _parent.machine : null);
        }

        public virtual void OnEnter(State from, State to) { if (onEnter != null) onEnter(from, to); }
        public virtual void OnAction() { if (onAction != null) onAction(this); }
        public virtual void OnExit(State from, State to) { if (onExit != null) onExit(from, to); }
    }

    /// <summary>A state of an actor's animation machine.</summary>
    public class AnimState : State
    {
        public AnimState(string _name, State _parent = null) : base(_name, _parent) { }
    }

    public class Machine : State
    {
        public State initState;
        public State currentState;
        public bool isRunning;

        public Machine(string _name = "machine", State _parent = null) : base(_name, _parent) { }

        public void Start()
        {
            isRunning = true;
            currentState = initState;
            if (currentState != null) currentState.OnEnter(null, currentState);
        }

        public void Stop()
        {
            if (isRunning && currentState != null) currentState.OnExit(currentState, null);
            isRunning = false;
            currentState = null;
        }

        public void Tick()
        {
            if (!isRunning) return;
            State cur = currentState;
            if (cur == null) return;
            foreach (Transition t in cur.transitionList)
            {
                if (t.OnCheck())
                {
                    cur.OnExit(cur, t.target);
                    currentState = t.target;
                    if (currentState != null) currentState.OnEnter(cur, currentState);
                    return;
                }
            }
            cur.OnAction();
        }
    }

    /// <summary>A behaviour that owns one machine; Init makes it, the subclass fills it, Start runs it.</summary>
    public class FSMBase : MonoBehaviour
    {
        public Machine stateMachine;

        public virtual void Init()
        {
            stateMachine = new Machine("fsm");
        }

        protected virtual void Start()
        {
            if (stateMachine != null) stateMachine.Start();
        }
    }
}
