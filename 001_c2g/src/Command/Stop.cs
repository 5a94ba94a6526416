/*
 * Pauses an actor's AI for a set time. Start sets ai.inNotice and starts a coroutine that clears
 * it after stopTime seconds. Tick reports the command done once inStop is false, whether the
 * coroutine or Cancel cleared it.
 */
using System.Collections;
using UnityEngine;
namespace Command
{
	/// <summary>
	/// 停顿
	/// </summary>
	public class Stop:Command.Detail.CommandBase
	{
		
		private float stopTime;
		private bool inStop;

		public  Stop(float _stopTime)
		{
			stopTime = _stopTime;
		}

		public override void  Start()
		{
			actor.ai.inNotice = true;
			//not change state 
			inStop = true;
			Launch.Coroutine(ResetStop(stopTime));
		}

		public override bool Tick()
		{

			return !inStop ;
		}

		public override void Cancel()
		{
			if (actor != null)
				actor.ai.inNotice = false;
			else
				Debug.LogError("stop command cancel actor is null ");
			inStop = false;
		}

		IEnumerator ResetStop(float stopTime)
		{
			yield return new WaitForSeconds(stopTime);

			actor.ai.inNotice = false;
			inStop = false;
		}


	}
}
