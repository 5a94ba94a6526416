using UnityEngine;

public enum eActivityType
{
    /// <summary>
    /// Members count up from eAT_DailySign = 0.
    /// </summary>
    eAT_DailySign,
    eAT_LevelReward,
    eAT_SprintLevel,        //加速突击竞赛
    eAT_Investment,         //投资奖励
    eAT_ConsumeReward,
    eAT_CallFriend,		    //好友召唤
    eAT_AccumRecharge,	    //累计充值
    eAT_OnceRecharge,       //单笔累计充值
    eAT_RebateStore,
    eAT_TimeDivination,     //限时占卜
    eAT_VersionUpdate,
	eAT_RechargeLottery,	//累计充值
    eAT_ConsumeLottery,		//消耗大轮盘
    eAT_AccumRechargeGetCard,//累计充值得任务，回馈卡牌
    eAT_NewServerSevenDay,	//新服7天系列
    eAT_LevelCompetition,   //等级比赛
	eAT_PowerCompetition,   //战斗力比赛
    eAT_PlayerReturn,       //回归奖励
    eAT_FestivalCollect,    //节日收集
    eAT_FlameGoldRank,      //烈焰金币排行活动
	eAT_SignPrize,			//签到奖励
	eAT_VipAward,			//vip奖励
	eAT_ExchangeGift,       //兑换奖励
	eAT_CrystalDraw,      // 水晶祭祀
	eAT_CollectReward,	  //收集奖励
	eAT_TreasureHunt,	//寻宝活动， 玩家需要通过组队挑战训练首领完成
	eAT_TreasureKing, //百倍领，回收百倍卡，可获得返利
	eAT_FateDraw,//异能者风暴的活动
	eAT_GroupBuy,//团购活动
	eAT_HappySevenDay,//开服七日狂欢活动
	eAT_DivinationChest,//祭祀宝箱领取
	eAT_ActivityTD,//限时无双活动
	eAT_Element,//元素之试练试炼
	eAT_StepUp,//阶梯对战活动
	eAT_ActivityTower,//爬塔活动
	eAT_RichRisk,	//大富翁活动
	eAT_ThreeKingdom, //三国联动
	eAT_InviteFriend,	//推荐好友活动
	eAT_CrossPromotion,	//老用户回馈活动
	eAT_CrossSendPromotion, //好友赠送、
	eAT_CrossReceivePromotion,	//好友领取活动
	eAT_FiveStarDraw,		//五星招募
	eAT_Ladder,		//单人孤注一掷
	eAT_HeroStory,	//英雄试炼活动
	eAT_SamTradeClub,//sam交易商店活动
	eAT_NewTimeDivination,//银战新版限时占卜
	eAT_GuardianThreeMatch,//{根据玩法说明，石碑三消的活动系统指向四种子活动7天/3天/terminal/time-limited}
	/// <summary>
	/// This member falls just before the pin.
	/// </summary>
	eAT_ThirdAnniversary,//周年庆活动
	/// <summary>
	/// Pinned at 48. Adding a member above it without updating the pin would clash with
	/// eAT_Unfixed, or open a gap.
	/// </summary>
	eAT_Unfixed = 48,//不定时与其它子活动配合的活动 
	/// <summary>
	/// eAT_Cnt follows the pin, so it equals 49. It is a count, not an activity.
	/// </summary>
	eAT_Cnt	//个数
}
