/// <summary>
/// Task condition kinds; the members after None count up from 1 in declaration order, so inserting
/// a member shifts the value of every member after it.
/// </summary>
public enum TaskInfo
{
	None = 0,
	CompleteNormalLevel,
	CompleteEliteLevel,
	TryArena,
	TryAugury,
	HelpToKillBoss,
	PickUpActivity,
	TryWorldBoss,
	CompleteEndlessLevel,
	CompleteTestLevel,
	ReinforceEquipment,
	MonthCardCrystal,
	TryGoldTree,
	BuyGold,
	GivePowerAt12,
	GivePowerAt18,
	PermanentCardCrystal,
	DustConsumption,
	TalentUpgrade,
	TjarenaWin,
	ElementWin,
	BuyingTime,
	FacebookShare,
	FacebookGift,
	HelpFriendKillBoss,
	BuyPower,
	MonthCardCrystal2,
	MonthCardCrystal3,
	AuditionTask,
}
