/*
 * Holds the game's tunable settings as public fields of type int, float, string or List<string>,
 * each starting from a value written in code. Init walks every public instance field by reflection
 * and looks up a RefGeneral entry whose key is the field's name. When a value is found, it is
 * parsed according to the field's declared type and overwrites the default. Until Init runs, and
 * for any key the table lacks or leaves empty, the written defaults stay in effect.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

/// <summary>
/// The game's constants. Each starts at the value written here; Init replaces it with the RefGeneral
/// value of the same name where the table has one (a list as comma-separated text).
/// </summary>
public partial class GeneralDefine : PluginSingleton<GeneralDefine>
{
    /// <summary>
    /// Int fields are read with int.Parse, so their table values must be whole numbers; a value
    /// such as "1.5" throws and halts Init.
    /// </summary>
    public int ActivityMaxReward = 50;
    public int ArcherMoveNeedNum = 3;
    public int ArenaLimitTime = 180;
    public int CardEquipLvLimit = 10;
    public int CheerOpenLevel = 20;
    public int CooperationUpdateTime = 60;
    public int DailyTDActivity = 100;
    public int DropGoldRandomMin = 1;
    public int DropGoldRandomMax = 3;
    public int DungeonProtectTime = 10;
    public int EnergyArenaExtra = 0;
    public int EquipWashRefrenceLevel = 1;
    public int GloryArenaIntenseTime = 300;
    public int GloryArena_BuyFightTimes = 5;
    public int GloryArena_FightLimitStart = 10;
    public int GloryArena_FightRankLimit = 10;
    public int GloryArena_FinalDrawScore = 1;
    public int GloryArena_FinalLoseScore = 0;
    public int GloryArena_FinalWinScore = 3;
    public int GloryArena_InvestMaxCrystal = 100;
    public int GloryArena_InvestMaxGold = 100000;
    public int GloryArena_MaxFightTime = 180;
    public int GloryArena_MaxFightTimes = 5;
    public int GuessChestLoseScore = 1;
    public int GuessChestReqScore = 10;
    public int GuessChestWinScore = 2;
    public int GuildDungeonCloseTime = 3600;
    public int GuildDungeonLimitTime = 180;
    public int GuildDungeonOpenTime = 82800;
    public int GuildSignupLimitCount = 10;
    public int GuildWarChallengeBuyTimes = 5;
    public int GuildWarDailyChallengeCount = 5;
    public int GuildWarPVEFightTime = 180;
    public int GuildWarPVPFightTime = 180;
    public int GuildWarPrepareTime = 300;
    public int HeroMaxLevel = 100;
    public int InvitationJoinGuildMailId = 0;
    public int JpDivLevel = 0;
    public int JpLinkNew = 0;
    public int JpOpenCommentLevel = 10;
    public int JpOpenCommentMaxcLevel = 10;
    public int LadderArenaFreeCount = 3;
    public int LadderArenaLimitLevel = 30;
    public int LineUpInitialEnergy = 0;
    public int MaxCardStarLevel = 6;
    public int MaxCheerCount = 5;
    public int MaxStrongholdAmount = 3;
    public int MinReturnTime = 600;
    public int OnceBuySweep = 10;
    public int NormalAttackSkillId = 1;
    public int ProtectHatred = 100;
    public int RichRiskMaxHeight = 8;
    public int RichRiskMaxWidth = 8;
    public int RotateCount = 3;
    public int SlowCount = 1;
    public int SpecialGuardianCostMat = 10;
    public int TD_MineGarrison_CardLv = 30;
    public int TD_MineGarrison_CardMaxNum = 5;
    public int TD_MineGarrison_CardMinNum = 1;
    public int TD_RobGetRate = 1000;
    public int TrailExpLimitTime = 180;
    public int TrailGoldLimitTime = 180;
    public int TrailMaxMonsterNum = 20;
    public int TreasureRefreshCost = 20;
    public int TreasureRefreshItem = 0;
    public int TreasureSelectTimes = 5;
    public int TreasyreOnceCost = 20;
    public int TreasyreTenCost = 180;
    public int WelfarePrizeRecieveTimes = 1;
    public int WorldBossOverLimit = 60;
    public int WorldBossTotalTime = 180;
    public float AdjustTeamMaxSpeedUp = 2f;
    public float ArcherMinDis = 2f;
    public float ArcherMoveChange = 0.3f;
    public float ArcherMoveMaxDis = 3f;
    public float ArcherNeedDis = 5f;
    public float ArenaStartCameraDistance = 15f;
    public float ArenaStartCameraSide = 0f;
    public float ArenaStartCameraUp = 30f;
    public float AutoBattleSpeedUp = 2f;
    public float BeginRotateSpeed = 10f;
    public float BossCameraDistance = 18f;
    public float BossCameraSide = 0f;
    public float BossCameraUp = 30f;
    /// <summary>
    /// This one sits among the float settings but is declared int, as are EliteMonsterFactor,
    /// HardMonsterFactor and NormalMonsterFactor, so their table values must be whole numbers.
    /// </summary>
    public int BossMonsterFactor = 1;
    public float CameraOffsetRate = 0.5f;
    public float CameraRotUp = 30f;
    public float CheckAssetTime = 600f;
    public float DoubleClickMoveDistance = 3f;
    public float DoubleClickSpeedRate = 1.5f;
    public int EliteMonsterFactor = 1;
    public float EndlessSecondCameraSide = 180f;
    public float FastestRotateSpeed = 1f;
    public float FieldOfView = 30f;
    public float FixCastDisFactor = 1f;
    public float FixWarningFactor = 1f;
    public float GemExpGoldFactor = 1f;
    public float GloryArena_InvestRatioCrystal = 1f;
    public float GloryArena_InvestRatioGold = 1f;
    public float GoldExpendFactor = 1f;
    public float GuildWarReviveRate = 1f;
    public float GuildWarScaleSpeed = 0.01f;
    public int HardMonsterFactor = 1;
    public float MaxCameraDistance = 20f;
    public float MaxFingerCameraDest = 20f;
    public float MaxRange = 10f;
    public float MediumCameraDistance = 15f;
    public float MinFingerCameraDest = 8f;
    public float MinMoveStopDistance = 0.5f;
    public float MoveDampingDuration = 0.3f;
    public int NormalMonsterFactor = 1;
    public float ReserveAddition1 = 0.1f;
    public float ReserveAddition2 = 0.1f;
    public float ReserveAddition3 = 0.1f;
    public float RotDampingDuration = 0.3f;
    public float ShowResultWindowTime = 2f;
    public float SlowDownSpeed = 1f;
    public float SlowestRotateSpeed = 20f;
    public float SpeedUpSpeed = 1f;
    public float StandRadius = 1.5f;
    public float TDAllCameraDistance = 30f;
    public float TDCameraLimitRange = 20f;
    public float TDDefenseSpeed = 2f;
    public float TDFocusCameraDistance = 15f;
    public float TDFocusCameraSideOne = 0f;
    public float TDFocusCameraSideThree = 240f;
    public float TDFocusCameraSideTwo = 120f;
    public float TDFocusCameraUp = 30f;
    public float TDMouseMoveDis = 1f;
    public float TDUIChangeRate = 10f;
    public float TDUIStandardDis = 15f;
    public float TDWaveTime = 10f;
    public float TeachCameraSide = 0f;
    public float TrailDropGoldFactor = 1f;
    public float TrailGoldFactor = 1f;
    public float TrailRefreshTime = 3f;
    public float TrailWaitTime = 3f;
    public float TrialScoreDamageFactor = 1f;
    public float WorldBossDistance = 18f;
    public float WorldBossRotSide = 0f;
    public float WorldBossRotUp = 30f;
    public float ZoomDampingDuration = 0.3f;
    /// <summary>
    /// These hold bracketed hex color tags that are placed in label text; a table value replaces
    /// the whole tag string.
    /// </summary>
    public string RedColor = "[ff0000]";
    public string WhiteColor = "[ffffff]";
    public string YellowColor = "[ffff00]";
    public string GreenColor = "[00ff00]";
    public string EquipAttrColor_Wash = "[00ff00]";
    public string EquipAttrColor_None = "[ffffff]";
    public string X = "x";
    /// <summary>
    /// List fields are swapped for a new list on Init rather than added to, so the table's entries
    /// replace these defaults entirely.
    /// </summary>
    public List<string> GuildIconList = new List<string> { "GuildIcon_0" };
    public List<string> TrailWaveNum = new List<string> { "1", "2", "3" };

    public void Init()
    {
        // Every public instance field is picked up by its name, so a field added here is read from
        // the table automatically, and a renamed field stops matching its table key.
        foreach (FieldInfo field in typeof(GeneralDefine).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // A missing key and an empty value are treated the same way, so the table cannot set a
            // string setting to empty.
            string value = RefGeneral.GetStringValue(field.Name, string.Empty);
            if (string.IsNullOrEmpty(value))
            {
                // The field keeps its written default.
                continue;
            }
            if (field.FieldType == typeof(int))
            {
                // The invariant culture makes parsing independent of the device locale. A parse
                // failure throws, which leaves every field not yet visited at its default.
                field.SetValue(this, int.Parse(value, CultureInfo.InvariantCulture));
            }
            else if (field.FieldType == typeof(float))
            {
                // With the invariant culture, "0.3" is read as 0.3 even on a device whose locale
                // uses a comma as the decimal mark.
                field.SetValue(this, float.Parse(value, CultureInfo.InvariantCulture));
            }
            else if (field.FieldType == typeof(string))
            {
                field.SetValue(this, value);
            }
            else
            {
                // Any field type not matched above lands here, so every public field must be one
                // of the four handled types. For example, "GuildIcon_0,GuildIcon_1" gives two
                // entries. Entries are not trimmed, so "a, b" yields " b", and "a,,b" keeps an
                // empty middle entry.
                field.SetValue(this, new List<string>(value.Split(',')));
            }
        }
    }
}
