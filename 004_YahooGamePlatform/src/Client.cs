using System;
using System.Runtime.InteropServices;

namespace Yahoo.GamePlatform
{
	public class Client
	{
		private delegate void GetUserCallback(string gpid, string idToken);
		private delegate void FailureCallback(int code, string message);

		private static Action initializeCallback_;
		private static Action<YGPException> initializeFailureCallback_;
		private static Action<string, string> userCallback_;
		private static Action<YGPException> userFailureCallback_;

		[DllImport("ygpsdk", EntryPoint = "YGP_Initialize")]
		private static extern void YGPInitialize(string appId,
												 Action successCallback,
												 FailureCallback failureCallback);

		[DllImport("ygpsdk", EntryPoint = "YGP_GetUser")]
		private static extern void YGPGetUser(GetUserCallback successCallback,
											  FailureCallback failureCallback);

		public static void Initialize(string appId, Action successCallback,
											  Action<YGPException> failureCallback)
		{
#if UNITY_EDITOR
			if (successCallback != null)
				successCallback();
#else
			PlatformService.Initialize();

			initializeCallback_ = successCallback;
			initializeFailureCallback_ = failureCallback;

			YGPInitialize(appId,
			              delegate()
			              {
				              if (initializeCallback_ != null)
					              PlatformService.DispatchMainThread(initializeCallback_);
			              },
			              delegate(int code, string err)
			              {
				              PlatformService.DispatchMainThread(
					              delegate()
					              {
						              if (initializeFailureCallback_ != null)
							              initializeFailureCallback_(new YGPException(code, err));
					              }
				              );
			              }
			             );
#endif
		}
		public static void GetUser(Action<string, string> successCallback,
		                                        Action<YGPException> failureCallback)
		{
#if UNITY_EDITOR
			if (successCallback != null)
				successCallback("dummy_gpid", "dummy_idToken");
#else
			PlatformService.Initialize();

			userCallback_ = successCallback;
			userFailureCallback_ = failureCallback;

			YGPGetUser(delegate(string gpid, string idToken)
			           {
				           PlatformService.DispatchMainThread(
					           delegate()
					           {
						           if (userCallback_ != null)
							           userCallback_(gpid, idToken);
					           }
				           );
			           },
			           delegate(int code, string err)
			           {
				           PlatformService.DispatchMainThread(
					           delegate()
					           {
						           if (userFailureCallback_ != null)
							           userFailureCallback_(new YGPException(code, err));
					           }
				           );
			           }
			          );
#endif
		}
	}
}
