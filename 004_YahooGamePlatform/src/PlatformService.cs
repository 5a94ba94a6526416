/*
 * Queues callbacks from any thread and runs them, one per frame, from this MonoBehaviour's Update
 * on the Unity main thread. Initialize creates the persistent host GameObject and attaches the
 * component. While playing, DispatchMainThread relies on Initialize having run first; outside play
 * mode it invokes the callback at once instead of queuing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Yahoo.GamePlatform
{
	internal class PlatformService : MonoBehaviour
	{
		private Queue<Action> dispatch_ = new Queue<Action>();
		/// <summary>
		/// Read without the lock so idle frames skip locking. It is set only when something is
		/// queued and cleared only after a frame finds the queue empty.
		/// </summary>
		private volatile bool empty_ = true;

		// CALL THIS FROM UNITY MAIN THREAD!!
		internal static void Initialize()
		{
			if (Service == null || object_ == null)
			{
				if (object_ == null)
				{
					object_ = new GameObject( "YahooGameService" );
				}

				if (isPlaying = Application.isPlaying)
				{
					DontDestroyOnLoad(object_);
				}

				Service = object_.AddComponent<PlatformService>();
			}

			if (Service == null)
			{
				throw new NotSupportedException();
			}
		}

		private static bool isPlaying = true;
		internal static GameObject object_ = null;
		private static PlatformService Service { get; set; }

		void Update()
		{
			if (empty_)
				return;

			lock (dispatch_)
			{
				if (dispatch_.Count == 0)
				{
					empty_ = true;
					return;
				}

				dispatch_.Dequeue()();
			}
		}

		internal static void DispatchMainThread(Action callback)
		{
			if (!isPlaying)
			{
				callback();
				return;
			}
			lock (Service.dispatch_)
			{
				Service.dispatch_.Enqueue(callback);
				Service.empty_ = false;
			}
		}
	}
}
