/*
 * Lets animation events trigger a pause step and an effect step by running whatever delegates
 * other code has added to the two lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class ControlChests : MonoBehaviour
{
	[System.NonSerialized]
	public Animation anim;
	
	[System.NonSerialized]
	public List<EventDelegate> pauseCall = new List<EventDelegate>();
	[System.NonSerialized]
	public List<EventDelegate> effectCall = new List<EventDelegate>();

	public void Pause()
	{
		EventDelegate.Execute(pauseCall);
	}

	public void PlayEffect()
	{
		EventDelegate.Execute(effectCall);
	}
}
