/// <summary>
/// Request codes run from ReqMove 1 to ReqSwitchLeader 13, then notify codes from NotifyStop 14
/// through NotifyChangeFocus 18.
/// </summary>
public enum ReqType
{
	ReqMove = 1,
	ReqDoubleClick,
	ReqMouseCastSkill,
	ReqButtonCastSkill,
	ReqGetBloodHeal,
	ReqGetEnergyRecovery,
	ReqGuideStop,
	ReqQuickWave,
	ReqFocusTower,
	ReqShowAll,
	ReqTowerTeamMove,
	ReqTowerCameraMove,
	ReqSwitchLeader,
	NotifyStop,
	NotifyCastSkillSuccess,
	NorifyMultiCast,
	NotifyCastSkillEnd,
	NotifyChangeFocus
}
