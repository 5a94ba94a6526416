/// <summary>
/// The kinds of activity (RefActivity.Type).
/// </summary>
public enum ActivityType
{
	None = 0,
	OpenServer7Days,
	ArenaCost,
	ClientVersionUpdate,
	DoubleChallenge,
	SearchLevelActivity,
	RebateStore,
	GuardianActivity,
	RichRiskRank,
	ThirdAnniversaryActivity,
	TreasureDrawCard,
	StepUpDrawCardActivity,
	YYBDrawCard,
	TimeLimitDrawCard,
	TimeLimitDrawCardActivity_JP,
	FiveStarDrawCardActivity,
	CrossPromotionActivity,
	CrossPromotionSendActivity,
	SignPrize,
	VipGift,
	ExchangeGift,
	SamTradeClub,
	ThreeKingdom,
	CrossPromotionReceiveActivity,
	ActivityTD,
	SprintLevel,
	AccumRechargeGetCard,
	GroupBuy,
	FateDraw,
	PuzzleLink,
	InviteFriend,
	Ladder,
	TreasureKing
}
