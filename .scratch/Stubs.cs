public partial class AchieveType {  }
public partial class AchieveUIGroup {  }
public partial class Achievement {  }
public partial class AchievementInfo {  }
public partial class ActivityType {  }
public partial class Actor {  }
public partial class ActorView {  }
public partial class AdventureType {  }
public partial class AlertEffectPos {  }
public partial class ArenaDungeon {  }
public partial class ArenaInfo {  }
public partial class ArenaOpponentInfo {  }
public partial class ArenaRecordInfo {  }
public partial class ArenaType {  }
public partial class ArenacostActivityInfo { public partial class gradeData {  } public partial class rankData {  } }
public partial class AttackResultInfo {  }
public partial class AttackType {  }
public partial class BagItemGroup {  }
public partial class BaseArenaDungeon {  }
public partial class BaseDungeon {  }
public partial class BaseFightObj {  }
public partial class BaseObject {  }
public partial class BattleType {  }
public partial class BloodType {  }
public partial class BossDungeon {  }
public partial class BossLevelInfo {  }
public partial class BuffCardGroup {  }
public partial class CC_RadialBlur {  }
public partial class CardBreakInfo {  }
public partial class CardDetailType {  }
public partial class CardGroupInterface {  }
public partial class CardInfo {  }
public partial class CardManualData {  }
public partial class CardSignetInfo {  }
public partial class CardTeamInfo { public partial class data {  } }
public partial class Championship { public partial class FightRecordInfo {  } public partial class GroupInfo {  } public partial class RoomInfo {  } }
public partial class ChatInfo { public partial class data {  } }
public partial class ChestDivinationGroup {  }
public partial class CrossRewardProxy {  }
public partial class DailyRefresh_ValueType {  }
public partial class DamageRecordInfo {  }
public partial class DayLoginRwdInfo {  }
public partial class Define { public partial class SettlePos {  } }
public partial class DiscountType {  }
public partial class DonateItemGroup {  }
public partial class ElementPointInfo {  }
public partial class ElementPointRank {  }
public partial class EndlessLevelInfo {  }
public partial class EndlessRankInfo { public partial class data {  } }
public partial class EquipFateUI {  }
public partial class EquipInfo {  }
public partial class EquipSignetSlot {  }
public partial class ExMath {  }
public partial class FSMBase {  }
public partial class FightPrize { public partial class data {  } }
public partial class FlyItemGroup {  }
public partial class FollowGameObject {  }
public partial class FreeCardInfo {  }
public partial class FriendInfo { public partial class data {  } }
public partial class FriendMercenaryCard {  }
public partial class GemArenaGroup {  }
public partial class GemAttrBase {  }
public partial class GemAttrGroup {  }
public partial class GemBaseGroup {  }
public partial class GemCountGroup {  }
public partial class GemGroup {  }
public partial class GemGroupEx {  }
public partial class GemSlotBase {  }
public partial class GemSlotGroup {  }
public partial class GemSlotInfo {  }
public partial class GemTitleGroup {  }
public partial class Google { public partial class Protobuf { public partial class Collections {  } } }
public partial class GuessChestData {  }
public partial class GuildDungeonInfo {  }
public partial class GuildLevelInfo {  }
public partial class GuildLevelMobInfo {  }
public partial class GuildPointInfo {  }
public partial class GuildRankInfo { public partial class data {  } }
public partial class GuildWarLogInfo { public partial class data {  } }
public partial class GuildWarRankInfo {  }
public partial class HSActivityAward { public partial class data {  } }
public partial class HeroStoryRecord { public partial class data {  } }
public partial class HireProxy {  }
public partial class ItemGroup {  }
public partial class ItemGroupEx {  }
public partial class ItemInfo {  }
public partial class ItemOperateProxy {  }
public partial class LadderArenaInfo {  }
public partial class LadderFightRecord {  }
public partial class LadderSeason {  }
public partial class MazeLevelInfo {  }
public partial class MercenaryCard {  }
public partial class MobFightObj {  }
public partial class ModelPreview {  }
public partial class OnSellItemGroup {  }
public partial class OrbitFollowCameraCtrl {  }
public partial class PlayerArenaInfo {  }
public partial class PlayerFightObj {  }
public partial class PlayerInfo {  }
public partial class PlayerRankInfo { public partial class data {  } }
public partial class PlayerTeamRank { public partial class data {  } }
public partial class PointTeamInfo {  }
public partial class PortalObj {  }
public partial class PrizeItem { public partial class data {  } }
public partial class ProduceProxy {  }
public partial class ProtoEnum { public partial class AchievementType {  } public partial class ChatType {  } }
public partial class Puzzle { public partial class PuzzleItem {  } }
public partial class QualityLevelMgr {  }
public partial class QualitySetting { public partial class QualityLevel {  } }
public partial class RankRewardInfo {  }
public partial class RankSystemType {  }
public partial class RecommendedFriendProxy {  }
public partial class RecyleBaseGroup {  }
public partial class RecyleItemBase {  }
public partial class RecyleItemData {  }
public partial class RecyleWindow {  }
public partial class RefAssetVersion {  }
public partial class RewardItemGroup {  }
public partial class RichRiskExchange {  }
public partial class RichRiskNode {  }
public partial class RichRiskNodeType {  }
public partial class S_AccountMoveOut { public partial class data {  } }
public partial class S_AddMail { public partial class data {  } }
public partial class S_CommitTJArenaFightResult { public partial class data {  } }
public partial class S_CompositeItem { public partial class data {  } }
public partial class S_GetGloryArenaInfo { public partial class data {  } }
public partial class S_GetGloryArenaPlayerInfo { public partial class data {  } }
public partial class S_LadderArena_CommitRoundResult { public partial class data {  } }
public partial class SamTradeInfo { public partial class data {  } }
public partial class SamTradeReward { public partial class data {  } }
public partial class SearchLevelInfo { public partial class info {  } public partial class mobInfo {  } }
public partial class SellResultData {  }
public partial class Session {  }
public partial class SeverInfo {  }
public partial class ShopItemGroup {  }
public partial class SignetCnndGroup {  }
public partial class SignetCnndGroupEx {  }
public partial class SpecialRewardGroup {  }
public partial class SpecialRewardInfo {  }
namespace Spine {  }
public partial class Stage {  }
public partial class State {  }
public partial class StoreGoods {  }
public partial class StrongHoldInfo {  }
public partial class StrongholdListGroup {  }
public partial class TDDefenceTeam {  }
public partial class TDDfenceHp {  }
public partial class TDMineInfo { public partial class data {  } public partial class tdCardInfo {  } }
public partial class Task {  }
public partial class ThirdAnniversary { public partial class team {  } }
public partial class ThreeMatchObjectPool {  }
public partial class ThreeMatchPanlInfo {  }
public partial class TowerTeamAI {  }
public partial class Transition {  }
public partial class TreasureCardInfo { public partial class data {  } }
public partial class TreaureBox {  }
public partial class UIBaseCardGroup {  }
public partial class UIChangeTeamGroup {  }
public partial class UIFateGroup {  }
public partial class UIMobGroup {  }
public partial class UIStrongHoldCount {  }
public partial class UIStrongholdGroup {  }
public partial class UITeamCardGroup {  }
public partial class UITeamDataGroup {  }
public partial class UKCoroutine { public partial class iTween {  } }
public partial class UniformItem { public partial class data {  } }
namespace UnityEngine { namespace Assertions {  } namespace Rendering {  } namespace UI {  } }
public partial class VIPGroup {  }
public partial class VPaintLayer {  }
public partial class ViewAvatarGroup {  }
public partial class ViewCardGroup {  }
public partial class ViewGroup {  }
public partial class VipActivityAward { public partial class data {  } }
namespace WXB {  }
public partial class WrapCardListViewer {  }
public partial class WrapCardListViewer<T0> { }
public partial class WrapCardListViewer<T0,T1> { }
public partial class WrapRankAndReward {  }
public partial class WrapRecyleItemListViewer {  }
public partial class WrapRecyleItemListViewer<T0> { }
public partial class WrapRecyleItemListViewer<T0,T1> { }
namespace c2g { public partial class S_OpenServer7DaysInfo { public partial class data {  } } public partial class S_SignPrizePannel { public partial class data {  } } public partial class S_UpgradeGuardian { public partial class data {  } } }
namespace c2s { namespace cache {  } }
namespace c2v {  }
namespace core { public partial class AgateActivityAward { public partial class data {  } } public partial class AgateActivityInfo { public partial class data {  } } public partial class ArenacostActivityInfo {  } public partial class Audition { public partial class data {  } } public partial class CardStarLang { public partial class data {  } } public partial class CheerCard { public partial class data {  } } public partial class CollectAchieveInfo { public partial class data {  } } public partial class EquipWashAttr { public partial class data {  } } public partial class ExchangeReward { public partial class data {  } } public partial class ExchangeRewardInfo { public partial class data {  } } public partial class FightReviewItem { public partial class data {  } } public partial class GemInfo { public partial class data {  } } public partial class GroupBuyingActivity { public partial class data {  } } public partial class GroupBuyingBonus { public partial class data {  } } public partial class GuardianInfo { public partial class data {  } } public partial class LadderArenaTeam { public partial class data {  } } namespace ProtoEnum { public partial class RankSystemType {  } } namespace RichRisk { public partial class RankAward {  } public partial class RewardStatus {  } } public partial class SearchLevelInfo {  } public partial class SignInPrize { public partial class data {  } } public partial class TDMineInfo {  } public partial class ThirdAnniversary {  } public partial class TreasureDrawCardAward { public partial class data {  } } public partial class TreasureDrawCardItem { public partial class data {  } } public partial class TreasureHuntActivity { public partial class huntNumAward {  } public partial class info {  } } public partial class UniformItem {  } public partial class VipActivityAward {  } public partial class VipActivityInfo { public partial class data {  } } public partial class WorldBossDamageInfo { public partial class data {  } } public partial class WorldBossInfo { public partial class data {  } } namespace config {  } }
namespace fsm { public partial class AnimState {  } }
namespace g2c { public partial class ProtoEnum {  } }
