public enum ThirdPlatformAccessType
{
	None = 0,							//无效类型
	/// <summary>
	/// Each region owns a block of 1000 codes, with a *_REGION marker at the start and a *_END
	/// marker at the end. For example, channel 1022 falls between 1000 and 1999, so it is zh_CN.
	/// </summary>
	REGION_DURATION = 999,
#region	REGION_ZHCN
	/// <summary>
	/// Only codes strictly between zh_CN_REGION and zh_CN_END are mainland channels. Add new
	/// channels below 1999.
	/// </summary>
	zh_CN_REGION = 1000,
	PPHelperForIOS = 1001,				//来自PP助手正式获取方式
	ND91HelperForIOS = 1002,			//来自91助手正式获取方式
	KuaiYongForIOS = 1003,				//来自快用苹果助手正式获取方式
	TongBuTuiForIOS = 1004,	    		//来自同步推正式获取方式
	XYHelperForIOS = 1005,     			//来自XY助手正式获取方式
	XYHelperNewForIOS = 1006,			//来自XY助手-新正式获取方式(400001-400005)
	AiSiHelperForIOS = 1007,			//来自爱思助手正式获取方式
	IToolsForIOS = 1008,				//来自iTools正式获取方式
	HaiMaForIOS = 1009,					//来自海马助手(XY助手)正式获取方式
	ChangXiangHelperForIOS = 1010,		//来自畅想助手正式获取方式
	DownJoyForIOS = 1011,				//来自顽乐助手正式获取方式
	CXYueYuForIOS = 1012,				//来自畅想岳鱼助手正式获取方式
	CXYueYuNBForIOS = 1013,				//来自畅想岳鱼助手牛逼版正式获取方式
	CXYueYuBDForIOS = 1014,				//来自畅想岳鱼助手标准版正式获取方式
	CXYueYuDDForIOS = 1015,				//来自畅想岳娱TD标准版正式获取方式
	You49ForIOS = 1016,					//来自49966iappstore正式获取方式
	IAppleForIOS = 1017,				//大陆苹果iApple正式获取方式
	
	UCForAndroid = 1018,				//来自UC Android渠道正式获取方式
	XiaoMiForAndroid = 1019,			//来自小米 Android渠道正式获取方式
	SY360ZFForAndroid = 1020,			//来自360ZF Android渠道正式获取方式
	SY360HFForAndroid = 1021,			//来自360HF Android渠道正式获取方式
	TencentForAndroid = 1022,			//来自腾讯正式获取方式Android渠道
	DownJoyForAndroid = 1023,			//来自乐逗正式获取方式Android渠道
	BaiDuForAndroid = 1024,				//来自百度正式获取方式Android渠道
	OPPOForAndroid = 1025,				//来自OPPO正式获取方式Android渠道
	WanDouJiaForAndroid = 1026,			//来自豌豆荚正式获取方式Android渠道
	AnZhiForAndroid = 1027,				//来自安智正式获取方式Android渠道
	YiWanForAndroid = 1028,				//来自移玩正式获取方式Android渠道
	HuaWeiForAndroid = 1029,			//来自华为 渠道
	VIVOForAndroid = 1030,				//来自VIVO 渠道
	LenovoForAndroid = 1031,			//来自联想 渠道
	CoolPadForAndroid = 1032,			//来自酷派 渠道
	JinLiForAndroid = 1033,				//来自金立 渠道
	MeiZuSY37ForAndroid = 1034,			//来自魅族37 渠道
	PPSForAndroid = 1035,				//来自pps 渠道
	PPTVForAndroid = 1036,				//来自pptv 渠道
	You49ForAndroid = 1037,				//来自卡b渠道
	MuZhiWanForAndroid = 1038,			//来自木蜘蛛渠道
    M4399ForAndroid = 1039,             //来自4399渠道
    YouKuForAndroid = 1040,             //优酷渠道

    /// <summary>
    /// Numbering continues straight on from 1040, so the next channel takes 1052.
    /// </summary>
    SouGouForAndroid = 1041,			//来自搜狗渠道（欢游搜狗）
    OuWanForAndroid = 1042,             //来自欧玩渠道
    GFanForAndroid = 1043,              //来自gfan渠道
    LinYouForAndroid = 1044,            //来自临游渠道
    AiYouXiForAndroid = 1045,           //来自爱游戏渠道
    BaoFengForAndroid = 1046,           //来自暴风渠道
    HTCForAndroid = 1047,               //来自HTC渠道
    MMYForAndroid = 1048,               //来自 MMY 渠道
    CXForAndroid = 1049,                //来自 畅想 渠道
    SanXingForAndroid = 1050,           //来自 三星 渠道
    KugoForAndroid = 1051,              //来自 酷狗 渠道

	zh_CN_END = 1999,
#endregion
#region REGION_KR
	/// <summary>
	/// Korean channels run from 2001 to 2998.
	/// </summary>
	ko_KR_REGION = 2000,
	KRTStoreForAndroid = 2001,		//来自tstore获取方式Android渠道
	KRGoogleForAndroid = 2002,		//来自google获取方式Android渠道
	KRNaverForAndroid  = 2003,      //别瑞斯获取方式android渠道

	ko_KR_END = 2999,
#endregion
#region	REGION_JP
	/// <summary>
	/// Japanese channels run from 3001 to 3998.
	/// </summary>
	jp_JP_REGION = 3000,
	JPAppStoreForIOS = 3001,		//来自JPAppStore正式获取方式
	JPAppStoreHDForIOS = 3002,		//来自JPAppStore(HD)正式获取方式

	JPForAndroid = 3003,			//JP android 正式获取方式

	jp_JP_END = 3999,
#endregion
#region	REGION_TW
	/// <summary>
	/// Taiwan channels run from 4001 to 4998.
	/// </summary>
	zh_TW_REGION = 4000,
	TWLemonForIOS = 4001,			//来自twAppStore正式获取方式
	TWLemonAPKForAndroid = 4002,	//来自APK狸猫版正式获取方式Android渠道
	TWGoogleForAndroid = 4003,		//来自google商店渠道
	TWGoogleOBForAndroid = 4004,	//来自google商店渠道,需要obb文件
	zh_TW_END = 4999,
#endregion

#region REGION_WESTERN
	/// <summary>
	/// The western block's end marker, WesternForIOS_END, is named unlike the other *_END markers,
	/// but it still closes the block at 5999.
	/// </summary>
	en_EN_REGION = 5000,
	WesternForIOS = 5001,			//欧版IOS正式获取方式
	SuperSDKForAndroid = 5002,			//欧版Android sdk获取方式
	WesternForIOS_END = 5999,		//IOS结束
#endregion

#region REGION_VN
	/// <summary>
	/// Vietnam channels run from 6001 to 6998.
	/// </summary>
	vn_VI_REGION = 6000,
	VNGoogleForAndroid = 6001,		//Google
	VNAppStoreForIOS = 6002,		//Apple
	vn_VI_END = 6999,
#endregion

#region REGION_RU
	/// <summary>
	/// Russia channels run from 7001 to 7998.
	/// </summary>
	ru_RU_REGION = 7000,
	RUMJForAndroid = 7001,			//MJ 渠道
	RUGoogleForAndroid = 7002,		//Google
	RUYanDexForAndroid = 7003,		//Yandex
	RUAppStoreForIOS = 7004,		//AppStore
	ru_RU_END = 7999,
#endregion
};
