/// <summary>
/// Third-party platform configuration kinds, implicitly numbered 0 to 3 in order.
/// </summary>
public enum ThirdPlatformConfigType
{ 
	GetGoogleOBBPath,
	GetDownloaderOBBProgressInfo,
	onGooglePayCallBack,
    on360LoginCallBack
};
