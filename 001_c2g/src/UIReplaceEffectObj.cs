/*
 * Moves each source UI object to where its paired destination sits, then puts everything back.
 * Sources and destinations pair by list index. Start hides each paired destination and tweens its
 * source there, then hooks a countdown into the window manager's update event. When the countdown
 * ends, Stop(true) runs, either at once or after delayStop seconds in a coroutine. Stop shows the
 * destinations again and snaps the sources back to their saved positions. Objects can be added
 * only while no run is active.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIReplaceEffectObj
{
	bool running;
	float curTick;
	float time;
	float delayStop;
	List<GameObject> srcGOs;
	List<GameObject> dstGOs;
	List<Vector3> srcPositions;
	Action onStart;
	Action onEnd;


	public UIReplaceEffectObj(float _time, Action _onStart, Action _onEnd, float _delayStop = 0f)
	{
		curTick = 0;
		time = _time;
		delayStop = _delayStop;
		running = false;
		onStart = _onStart;
		onEnd = _onEnd;
		srcPositions = new List<Vector3>();
		srcGOs = new List<GameObject>();
		dstGOs = new List<GameObject>();
	}

	public void AddDstGO(GameObject go)
	{
		if (!running)
		{
			dstGOs.Add(go);
		}
	}

	public void AddSrcGO(GameObject go)
	{
		if (!running)
		{
			srcGOs.Add(go);
		}
	}

	public bool Start()
	{
		if (running)
		{
			return false;
		}

		if ( onStart != null )
		{
			onStart();
		}

		running = true;
		// The countdown starts at the tween duration, so the restore comes when the move ends.
		curTick = time;

		for (int i = 0; i < srcGOs.Count; i++)
		{
			GameObject srcGO = srcGOs[i];
			// Only indices present in both lists take part: with 3 sources and 2 destinations, the
			// third source never moves.
			if (i < dstGOs.Count)
			{
				srcPositions.Add(srcGO.transform.localPosition);
                GameObject dstGO = dstGOs[i];
                dstGO.SetActive(false);
                TweenPosition.Begin(srcGO,time, dstGO.transform.localPosition );
			}
		}

		EventDelegate.Add(WindowManager.Instance.onUpdate, CutDownTime); 

		return true;
	}

	public bool Stop(bool callEndFunc = false)
	{
		if (!running)
		{
			return false;
		}

		if (callEndFunc && onEnd != null)
		{
			onEnd();
		}

		for (int i = 0; i < srcGOs.Count; i++)
		{
			GameObject srcGO = srcGOs[i];
			if (i < dstGOs.Count)
			{
				GameObject dstGO = dstGOs[i];
				dstGO.SetActive(true);
				TweenPosition tweenPos = srcGO.GetComponent<TweenPosition>();
				if (tweenPos != null && tweenPos.enabled)
				{
					tweenPos.enabled = false;
				}
				// srcPositions was filled for the same paired indices in order, so index i lines
				// up.
				srcGO.transform.localPosition = srcPositions[i];
			}
		}
		srcPositions.Clear();

		running = false;

		return true;
	}

	IEnumerator CO_DelayStop()
	{
		yield return new WaitForSeconds(delayStop);
		Stop(true);
	}

	void CutDownTime()
	{
		curTick -= Time.deltaTime;
		if (curTick > 0)
		{
			return;
		}
		EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);
		if (delayStop > 0)
		{
			Launch.Coroutine(CO_DelayStop());
		}
		else
		{
			Stop(true);
		}
	}

	public void clear()
	{
		// If no run is active, Stop returns false and onEnd is not called.
		Stop(true);
		onStart = null;
		onEnd = null;
		srcGOs.Clear();
		dstGOs.Clear();
	}

}
