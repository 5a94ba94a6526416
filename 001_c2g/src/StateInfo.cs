/*
 * Groups an animation name, its states and a Func<bool> transition check.
 */
using System;
public struct StateInfo
{
	public string animName;
	public fsm.AnimState animState;
	public StateName stateName;
	public Func<bool> animTransitonFunc;
}
