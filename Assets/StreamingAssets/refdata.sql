-- The configuration tables (refdata). The game makes its database from this file on the first start
-- (SQLDataMgr): one table per Ref class, the columns spelt as the classes read them.

CREATE TABLE "RefAchievement" ("ID" INTEGER PRIMARY KEY, "AchieveName" TEXT, "AchieveType" TEXT, "TaskType" TEXT, "Days" INTEGER, "Icon" TEXT, "Description" TEXT, "Process" TEXT, "FirstArgsList" TEXT, "PrizeIDList" TEXT);
CREATE TABLE "RefActivity" ("ID" INTEGER PRIMARY KEY, "Type" TEXT, "Size" INTEGER);
CREATE TABLE "RefAnniversaryLevel" ("ID" INTEGER PRIMARY KEY, "LevelID" INTEGER, "ConditionIDList" TEXT, "Group" INTEGER, "GroupName" TEXT, "IsBoss" TEXT, "Difficulty" INTEGER, "Level" INTEGER);
CREATE TABLE "RefAnnouncement" ("ID" INTEGER PRIMARY KEY, "Title" TEXT, "Content" TEXT);
CREATE TABLE "RefArenaRankingPrize" ("ID" INTEGER PRIMARY KEY, "Ranking" INTEGER, "MaxRanking" INTEGER, "RankLowerLimit" INTEGER, "RankUpperLimit" INTEGER, "MailID" INTEGER);
CREATE TABLE "RefArenaScoreGrade" ("ID" INTEGER PRIMARY KEY, "Grades" INTEGER, "Ranking" INTEGER, "MaxRanking" INTEGER, "MailID" INTEGER);
CREATE TABLE "RefBossAI" ("ID" INTEGER PRIMARY KEY, "BossID" INTEGER, "Time" INTEGER, "SkillID" INTEGER);
CREATE TABLE "RefBossLevel" ("ID" INTEGER PRIMARY KEY, "LevelID" INTEGER, "Name" TEXT, "SceneName" TEXT, "StaticPos" TEXT, "BirthPos" TEXT, "BOSSID" INTEGER, "Energy" INTEGER, "ElementType" TEXT, "SingleReward" INTEGER);
CREATE TABLE "RefBreakSkill" ("ID" INTEGER PRIMARY KEY, "SkillID" INTEGER, "Stage" INTEGER, "ExtraSkill" INTEGER);
CREATE TABLE "RefCampSkill" ("ID" INTEGER PRIMARY KEY, "Camp" TEXT, "SkillID" INTEGER, "Level" INTEGER);
CREATE TABLE "RefCard" ("ID" INTEGER PRIMARY KEY, "Name" TEXT, "Description" TEXT, "Icon" TEXT, "StarLevel" TEXT, "Quality" TEXT, "ConnectionID" INTEGER, "ModelID" INTEGER, "IsAwaken" TEXT, "FateID" TEXT, "FateEquipList" TEXT, "LeaderSkillID" INTEGER, "ActiveSkillID" INTEGER, "PassiveSkillID" TEXT, "ConvergenceHeroID" TEXT, "ConvergenceSkillID" INTEGER, "major" TEXT, "ElementID" TEXT, "CampType" TEXT, "GenderType" TEXT, "MonsterType" TEXT, "CardLevel" INTEGER, "CardExp" INTEGER, "WatchRange" INTEGER, "Attack" INTEGER, "GrowAttack" INTEGER, "Defense" INTEGER, "GrowDefense" INTEGER, "MaxHp" INTEGER, "GrowMaxHp" INTEGER, "Dodge" INTEGER, "DodgeUp" INTEGER, "Percision" INTEGER, "PercisionUp" INTEGER, "Parry" INTEGER, "ParryUp" INTEGER, "BreakParry" INTEGER, "BreakParryUp" INTEGER, "CritRate" INTEGER, "CritRateUp" INTEGER, "CritResistRate" INTEGER, "CritResistRateUp" INTEGER);
CREATE TABLE "RefCardBreakCondition" ("ID" INTEGER PRIMARY KEY, "NeedCardQuality" TEXT, "BreakCostItemList" TEXT, "BreakCostCountList" TEXT, "ReBreakCostItemList" TEXT, "ReBreakCostCountList" TEXT, "ReBreakAdvanceCostItemList" TEXT, "ReBreakAdvanceCostCountList" TEXT, "ReBreakExtremeCostItemList" TEXT, "ReBreakExtremeCostCountList" TEXT);
CREATE TABLE "RefCardChip" ("ID" INTEGER PRIMARY KEY, "ItemID" INTEGER, "ItemType" TEXT, "IconID" TEXT, "Name" TEXT, "ChipCount" INTEGER, "CostGold" INTEGER, "SoulStone" INTEGER, "CardID" INTEGER);
CREATE TABLE "RefCardExp" ("Level" INTEGER PRIMARY KEY, "UpExp" INTEGER);
CREATE TABLE "RefCardFate" ("ID" INTEGER PRIMARY KEY, "Name" TEXT, "NeedCardID" TEXT, "AttributeType" TEXT, "AttributeValue" TEXT);
CREATE TABLE "RefCardrebirthfactor" ("Key" TEXT PRIMARY KEY, "ValueList" TEXT);
CREATE TABLE "RefCheerCondition" ("CheerNo" INTEGER PRIMARY KEY, "TeamOrder" INTEGER, "NeedLevel" INTEGER, "NeedVip" INTEGER, "CostCrystal" INTEGER);
CREATE TABLE "RefCheerStarBuff" ("StarAmount" INTEGER PRIMARY KEY, "SkillID" INTEGER, "NextAmount" INTEGER);
CREATE TABLE "RefCompositeitem" ("ID" INTEGER PRIMARY KEY, "MergeType" INTEGER, "Quality" INTEGER, "CostMoney" INTEGER, "SuccRate" INTEGER);
CREATE TABLE "RefCrystalPrice" ("Times" INTEGER PRIMARY KEY, "BuyEliteLevelChallengeCost" INTEGER, "BuyGWChallengeTimePrice" INTEGER, "BuyGloryArenaFight" INTEGER, "BuyLevelSweep" INTEGER, "BuyRichRiskDicePrice" INTEGER, "FateAwardRefresh" INTEGER, "FateDrawAward" INTEGER, "NormalGuardianCostGold" INTEGER, "RefreshArenaFightCDPrice" INTEGER, "RefreshArenaFightCountPrice" INTEGER, "RefreshGloryArenaFightCD" INTEGER, "SearchLevelFetchRewardPrice" INTEGER, "SearchLevelFetchTreasurePrice" INTEGER, "SpecialGuardianCostCrystal" INTEGER, "WorldBossInspiringPrice" INTEGER, "WorldBossInstantlyMassRevivePrice" INTEGER, "WorldBossInstantlyRevivePrice" INTEGER, "ThirdAnniversaryResetCost" INTEGER, "ThirdAnniversaryContinueCost" INTEGER, "BuyPuzzleLinkTimes" INTEGER);
CREATE TABLE "RefDecomposition" ("ID" INTEGER PRIMARY KEY, "ConsumptionID" TEXT, "ConsumptionNum" TEXT);
CREATE TABLE "RefDownloadTip" ("ID" INTEGER PRIMARY KEY, "Tip" TEXT);
CREATE TABLE "RefElementLevel" ("ID" INTEGER PRIMARY KEY, "Element" TEXT, "LevelID" INTEGER, "RewardList" TEXT);
CREATE TABLE "RefEndlessLevel" ("ID" INTEGER PRIMARY KEY, "LevelID" INTEGER, "ConditionIDList" TEXT, "Group" INTEGER, "GroupName" TEXT, "IsBoss" TEXT, "Difficulty" INTEGER, "Level" INTEGER);
CREATE TABLE "RefEndlessPrize" ("ID" INTEGER PRIMARY KEY, "RankLowerLimit" INTEGER, "RankUpperLimit" INTEGER, "MailID" INTEGER);
CREATE TABLE "RefEndlessStarSkill" ("ID" INTEGER PRIMARY KEY, "SkillId" INTEGER, "Star" INTEGER, "Name" TEXT, "Desc" TEXT, "Icon" TEXT, "BgIcon" TEXT);
CREATE TABLE "RefEquipChip" ("ID" INTEGER PRIMARY KEY, "ItemID" INTEGER, "ItemType" TEXT, "IconID" TEXT, "Name" TEXT, "ChipCount" INTEGER, "CostGold" INTEGER, "SoulStone" INTEGER, "EquipID" INTEGER);
CREATE TABLE "RefEquipInfo" ("EquipId" INTEGER PRIMARY KEY, "Name" TEXT, "Description" TEXT, "Icon" TEXT, "Index" INTEGER, "Quality" TEXT, "AttributeType" TEXT, "BaseValue" TEXT, "UpValue" TEXT, "SuitID" INTEGER, "ConnectionID" INTEGER, "DecompositionID" INTEGER, "RaiseToRedID" INTEGER, "WashTypes" TEXT);
CREATE TABLE "RefEquipRefine" ("ID" INTEGER PRIMARY KEY, "NextId" INTEGER, "Consume" TEXT, "Count" TEXT, "AttributeType" TEXT, "BaseValue" TEXT, "UpValue" TEXT);
CREATE TABLE "RefEquipSuit" ("SuitID" INTEGER PRIMARY KEY, "SuitName" TEXT, "EquipList" TEXT, "Description" TEXT);
CREATE TABLE "RefEquipUp" ("IndexID" INTEGER PRIMARY KEY, "CostGold" INTEGER);
CREATE TABLE "RefEquipWashConditions" ("WashType" TEXT PRIMARY KEY, "VipLevel" INTEGER, "TeamLevel" INTEGER, "Qualities" TEXT);
CREATE TABLE "RefEquipWashCost" ("WashType" TEXT PRIMARY KEY, "Gold" INTEGER, "Crystal" INTEGER, "Items" TEXT);
CREATE TABLE "RefEquipWashUpLimit" ("ID" INTEGER PRIMARY KEY, "AttributeType" TEXT, "Level" TEXT, "Uplimit" INTEGER);
CREATE TABLE "RefFactor" ("Name" TEXT PRIMARY KEY, "Value" INTEGER);
CREATE TABLE "RefGem" ("ID" INTEGER PRIMARY KEY, "NextID" INTEGER, "BestExp" INTEGER, "Icon" TEXT, "Type" TEXT, "Level" INTEGER, "Name" TEXT, "Description" TEXT, "SameTypeAddExp" INTEGER, "AttributeOne" TEXT, "ValueOne" TEXT, "AttributeTwo" TEXT, "ValueTwo" TEXT, "AttributeThree" TEXT, "ValueThree" TEXT, "AttributeFour" TEXT, "ValueFour" TEXT);
CREATE TABLE "RefGeneral" ("Key" TEXT PRIMARY KEY, "Value" TEXT);
CREATE TABLE "RefGoodsInfo" ("ID" INTEGER PRIMARY KEY, "Title" TEXT, "GoodsType" TEXT, "GoodsID" INTEGER, "MoneyType" TEXT, "Price" INTEGER, "Discount" INTEGER, "DiscountType" TEXT);
CREATE TABLE "RefGuardian" ("ID" INTEGER PRIMARY KEY, "CardIDList" TEXT, "SkillUsePowerUnlock" TEXT, "PassiveSkillIDList" TEXT, "GuardianName" TEXT, "Rating" TEXT, "Fragment" INTEGER, "TeamValueType" TEXT, "TeamBaseValue" TEXT, "TeamGrowthValue" TEXT, "TeamBuffUnlockGrade" TEXT, "HP" INTEGER, "ATK" INTEGER, "DEF" INTEGER, "DamagePer" INTEGER, "DefensePer" INTEGER, "GrowHP" INTEGER, "GrowATK" INTEGER, "GrowDEF" INTEGER, "GrowDamagePer" INTEGER, "GrowDefensePer" INTEGER, "Model" TEXT, "icon" TEXT, "Description" TEXT, "Effect" TEXT);
CREATE TABLE "RefGuardianLevel" ("Level" INTEGER PRIMARY KEY, "LevelName" TEXT, "Grade" INTEGER, "StarLevel" INTEGER, "UpgradeExp" INTEGER, "UnlockSkillCount" INTEGER, "BuffSkillID" INTEGER, "BuffSkillLevel" INTEGER);
CREATE TABLE "RefGuardianTrainingCrit" ("TrainingType" TEXT PRIMARY KEY, "BaseExp" INTEGER);
CREATE TABLE "RefGuardianchip" ("ID" INTEGER PRIMARY KEY, "Name" TEXT, "Quality" TEXT, "CardID" INTEGER, "BeastSoul" INTEGER, "Description" TEXT);
CREATE TABLE "RefGuardiangrowup" ("ID" INTEGER PRIMARY KEY, "Rating" TEXT, "Level" INTEGER, "CostItemList" TEXT, "CostItemCount" TEXT, "NeedLevel" INTEGER, "Fragment" INTEGER, "GrowthRate" INTEGER);
CREATE TABLE "RefGuardiantame" ("ID" INTEGER PRIMARY KEY, "Rating" TEXT, "Level" INTEGER, "CostItemList" TEXT, "CostItemCount" TEXT, "NeedGrowLevel" INTEGER, "ShieldAddition" INTEGER);
CREATE TABLE "RefGuide" ("ID" INTEGER PRIMARY KEY, "NextID" INTEGER, "BaseID" INTEGER, "RestrictLevel" INTEGER, "GroupCondition" TEXT, "GroupConditionValue" TEXT, "ReserveCard" TEXT, "PauseGame" TEXT, "BeginContidion" TEXT, "BeginConditionValue" TEXT, "EndContidion" TEXT, "EndContidionValue" TEXT, "GuideType" TEXT, "DialogueID" INTEGER, "ClickWindow" TEXT, "ClickWidget" TEXT);
CREATE TABLE "RefGuildBuildingLevel" ("ID" INTEGER PRIMARY KEY, "Type" TEXT, "Level" INTEGER, "DonateToNextLevel" INTEGER, "BuffLevel" INTEGER, "SkillID" INTEGER, "RewardID" INTEGER);
CREATE TABLE "RefGuildDungeon" ("ID" INTEGER PRIMARY KEY, "Name" TEXT, "NeedLevel" INTEGER, "PreDungeonID" INTEGER, "Duration" INTEGER, "BossProgress" INTEGER, "CostDonate" INTEGER, "BossLevelID" INTEGER, "NormalLevelIDList" TEXT, "DayRepeat" INTEGER, "DayRefreshTimes" INTEGER, "PassMailID" INTEGER, "FightRewardDonate" INTEGER, "TotalRewardDonate" INTEGER, "DonateLimit" INTEGER, "PrepareTime" INTEGER, "CombatTime" INTEGER);
CREATE TABLE "RefGuildJobInfo" ("GuildJobID" INTEGER PRIMARY KEY, "GuildJob" TEXT, "JobName" TEXT, "ChangeIcon" INTEGER, "ChangeNotice" INTEGER, "DealRequest" INTEGER, "DissoveGuild" INTEGER, "UpgradeGuild" INTEGER, "OpenGuildDungeon" INTEGER, "SignGuildWar" INTEGER, "FirePointTeam" INTEGER, "SortPointTeam" INTEGER);
CREATE TABLE "RefGuildLevel" ("Level" INTEGER PRIMARY KEY, "MaxMemberAmount" INTEGER);
CREATE TABLE "RefGuildSingleRankPrize" ("ID" INTEGER PRIMARY KEY, "Ranking" INTEGER, "MaxRanking" INTEGER, "RankLowerLimit" INTEGER, "RankUpperLimit" INTEGER, "MailID" INTEGER);
CREATE TABLE "RefGuildStrongHold" ("ID" INTEGER PRIMARY KEY, "Name" TEXT, "Quality" TEXT, "EmptyLevelID" INTEGER, "PlunderLevelID" INTEGER);
CREATE TABLE "RefGuildStrongHoldQuality" ("Quality" TEXT PRIMARY KEY, "Icon" TEXT, "Score" INTEGER, "RewardID" INTEGER, "DefenderCount" INTEGER, "SignupCount" INTEGER, "SignupCostDonate" INTEGER);
CREATE TABLE "RefGuildWarRankPrize" ("ID" INTEGER PRIMARY KEY, "Ranking" INTEGER, "MaxRanking" INTEGER, "RankLowerLimit" INTEGER, "RankUpperLimit" INTEGER, "MailID" INTEGER);
CREATE TABLE "RefHelpSystem" ("ID" INTEGER PRIMARY KEY, "Title" TEXT, "Content" TEXT, "isLable" TEXT);
CREATE TABLE "RefHeroStoryLevel" ("ID" INTEGER PRIMARY KEY, "HeroRefID" INTEGER, "Chapter" INTEGER, "LevelID" INTEGER);
CREATE TABLE "RefHonourArenaRankingPrize" ("ID" INTEGER PRIMARY KEY, "Ranking" INTEGER, "MaxRanking" INTEGER, "RankLowerLimit" INTEGER, "RankUpperLimit" INTEGER, "MailID" INTEGER);
CREATE TABLE "RefItem" ("ID" INTEGER PRIMARY KEY, "Name" TEXT, "Quality" TEXT, "StarLevel" TEXT, "ItemType" TEXT, "ItemID" INTEGER, "ItemUseType" TEXT, "RewardList" TEXT);
CREATE TABLE "RefItemChip" ("ID" INTEGER PRIMARY KEY, "ItemId" INTEGER, "IconID" TEXT, "Name" TEXT, "ChipCount" INTEGER, "CostGold" INTEGER);
CREATE TABLE "RefKeywords" ("Keyword" TEXT PRIMARY KEY);
CREATE TABLE "RefLadderGrade" ("ID" INTEGER PRIMARY KEY, "LadderLevel" INTEGER, "Type" TEXT, "Season" INTEGER, "Name" TEXT, "Icon" TEXT, "Material" TEXT, "DailyReward" INTEGER);
CREATE TABLE "RefLadderLevelLimit" ("Type" TEXT PRIMARY KEY, "LevelLowerLimit" INTEGER, "LevelUpperLimit" INTEGER);
CREATE TABLE "RefLadderSeasonPrize" ("ID" INTEGER PRIMARY KEY, "Season" INTEGER, "Type" TEXT, "RewardName" TEXT, "MailID" INTEGER);
CREATE TABLE "RefLanguage" ("Key" TEXT PRIMARY KEY, "Text" TEXT);
CREATE TABLE "RefLevel" ("ID" INTEGER PRIMARY KEY, "LevelID" INTEGER, "Name" TEXT, "Intro" TEXT, "SceneName" TEXT, "StaticPos" TEXT, "BirthPos" TEXT, "BossID" INTEGER, "Monsters" TEXT, "Energy" INTEGER, "Reward" INTEGER, "ElementType" TEXT, "LevelType" TEXT, "DayRepeat" INTEGER, "UseCampType" TEXT);
CREATE TABLE "RefLevelCondition" ("ID" INTEGER PRIMARY KEY, "Condition" TEXT, "ArgumentList" TEXT, "Comment" TEXT, "FailCondition" TEXT, "GiveStar" TEXT, "TeamLevel" INTEGER, "VipLevel" INTEGER);
CREATE TABLE "RefLevelTower" ("ID" INTEGER PRIMARY KEY, "LevelID" INTEGER, "ConditionIDList" TEXT, "BuffList" TEXT, "Group" INTEGER, "IsBoss" TEXT, "ActivityCount" INTEGER, "Reward" INTEGER, "ShowLevel" INTEGER, "MonsterLevel" INTEGER);
CREATE TABLE "RefLoadingTips" ("TipsID" TEXT PRIMARY KEY, "BGName" TEXT, "Tips" TEXT);
CREATE TABLE "RefMail" ("MailID" INTEGER PRIMARY KEY, "MailType" TEXT, "Title" TEXT, "MessageContent" TEXT, "PrizeID" INTEGER, "PickUpTimeLimit" INTEGER, "ReadRemainTime" INTEGER);
CREATE TABLE "RefModel" ("ID" INTEGER PRIMARY KEY, "Name" TEXT, "IconID" TEXT, "NeedRunDust" TEXT, "ModelPreviewSize" REAL, "MainPreviewSize" REAL, "FrontEffect" TEXT, "BehindEffect" TEXT, "ModelBackGround" TEXT, "AttackSound" TEXT, "CritSound" TEXT, "SkillSound" TEXT, "VictorySound" TEXT);
CREATE TABLE "RefMonsterDrop" ("DropId" INTEGER PRIMARY KEY, "GiveBloodHpPer" TEXT, "BloodType" TEXT, "BloodHealNum" TEXT, "BloodNum" TEXT, "GiveEnergyHpPer" TEXT, "EnergyType" TEXT, "EnergyRecoveryNum" TEXT, "EnergyNum" TEXT);
CREATE TABLE "RefMusic" ("Name" TEXT PRIMARY KEY, "FileName" TEXT, "Delay" REAL);
CREATE TABLE "RefNotification" ("ID" INTEGER PRIMARY KEY, "Title" TEXT, "Content" TEXT, "Hour" INTEGER, "Min" INTEGER, "Repeat" TEXT, "State" TEXT, "Type" TEXT, "Days" INTEGER);
CREATE TABLE "RefNpcGuide" ("ID" INTEGER PRIMARY KEY, "GuideGroupID" INTEGER, "PreID" INTEGER, "BeginCondition" TEXT, "BeginConditionValue" TEXT, "Dialogue" TEXT);
CREATE TABLE "RefOnlineAward" ("ID" INTEGER PRIMARY KEY, "OnlineTime" INTEGER, "Reward" INTEGER, "IsCycle" TEXT);
CREATE TABLE "RefPlayerHeaderIcon" ("ID" INTEGER PRIMARY KEY, "Type" INTEGER, "CardId" INTEGER);
CREATE TABLE "RefPowerSource" ("PowerRefreshTime" INTEGER PRIMARY KEY, "PowerPersistTime" INTEGER, "PowerCount" INTEGER, "Comment" TEXT);
CREATE TABLE "RefProduce" ("ID" INTEGER PRIMARY KEY, "Desc" TEXT, "BgIcon" TEXT, "DungeonType" TEXT);
CREATE TABLE "RefPuzzleBoxScore" ("ID" INTEGER PRIMARY KEY, "color" TEXT, "index" INTEGER, "needScore" INTEGER, "rewardID" INTEGER);
CREATE TABLE "RefPuzzlerankingprize" ("Ranking" INTEGER PRIMARY KEY, "MaxRanking" INTEGER, "MailID" INTEGER);
CREATE TABLE "RefRandomCard" ("ID" INTEGER PRIMARY KEY, "OneCost" INTEGER, "TenCost" INTEGER, "FreeTimes" INTEGER, "CostItemID" INTEGER, "ExtraExpDust" INTEGER);
CREATE TABLE "RefRandomLoadingTips" ("TipsID" TEXT PRIMARY KEY, "Tips" TEXT);
CREATE TABLE "RefRankSystem" ("RankType" TEXT PRIMARY KEY, "GroupName" TEXT, "RankName" TEXT, "GroupIcon" TEXT, "UnlockType" TEXT);
CREATE TABLE "RefRefreshMob" ("ID" INTEGER PRIMARY KEY, "DungeonID" INTEGER, "Group" INTEGER, "CreatWave" INTEGER, "MobID" TEXT, "Pos" TEXT, "Key" INTEGER, "Value" INTEGER, "CreatDelay" INTEGER);
CREATE TABLE "RefReward" ("RewardID" INTEGER PRIMARY KEY, "ItemList" TEXT, "CountList" TEXT);
CREATE TABLE "RefRichRiskBuff" ("BuffId" INTEGER PRIMARY KEY, "BuffType" TEXT, "Value" INTEGER, "BuffDesc" TEXT, "BuffName" TEXT, "IconId" TEXT, "Quality" INTEGER);
CREATE TABLE "RefRichRiskChapter" ("Chapter" INTEGER PRIMARY KEY, "RewardId" TEXT, "ChapterTitle" TEXT, "ChapterDesc" TEXT);
CREATE TABLE "RefRichRiskEvent" ("EventId" TEXT PRIMARY KEY, "EventType" TEXT, "RewardId" TEXT, "ObjectId" TEXT, "EventIcon" TEXT, "BuildIcon" TEXT, "EventName" TEXT, "EventDesc" TEXT);
CREATE TABLE "RefRichRiskReward" ("ID" INTEGER PRIMARY KEY, "RewardId" TEXT, "LevelBegin" INTEGER, "LevelEnd" INTEGER, "PrizeId" TEXT, "PrizeAmountMin" TEXT, "PrizeAmountMax" TEXT);
CREATE TABLE "RefRichRiskScoreReward" ("ID" INTEGER PRIMARY KEY, "Score" INTEGER, "ItemList" TEXT, "ItemCountList" TEXT);
CREATE TABLE "RefRoleName" ("ID" INTEGER PRIMARY KEY, "FirstName" TEXT, "LastName" TEXT);
CREATE TABLE "RefRune" ("ID" INTEGER PRIMARY KEY, "Name" TEXT, "Quality" TEXT, "StarLevel" INTEGER, "NeedLevel" INTEGER, "AttributeType" TEXT, "AttributeValue" TEXT, "CostMaterialList" TEXT, "CostCountList" TEXT, "CostGold" INTEGER, "ChipToRune" INTEGER, "MergeNeedCount" INTEGER);
CREATE TABLE "RefSearchLevel" ("ID" INTEGER PRIMARY KEY, "NextID" INTEGER, "Name" TEXT, "OpenLv" INTEGER, "LevelRewardTip" TEXT, "BossRewardTip" TEXT, "BossID" INTEGER, "Intro" TEXT);
CREATE TABLE "RefSearchLevelReward" ("ID" INTEGER PRIMARY KEY, "RewardType" TEXT, "RewardTypeSS" INTEGER, "RewardTypeSSTip" TEXT);
CREATE TABLE "RefSignInInfo" ("Month" INTEGER PRIMARY KEY, "VIPRewardCountList" TEXT);
CREATE TABLE "RefSignet" ("ID" INTEGER PRIMARY KEY, "Icon" TEXT, "Name" TEXT, "Quality" TEXT, "ActivationUniItem" INTEGER, "ActivationCondition" TEXT, "ActivationAttribute" TEXT, "ActivationValue" TEXT, "Description" TEXT, "IsDisplay" TEXT, "IsUnlock" TEXT);
CREATE TABLE "RefSkillEffect" ("EffectId" INTEGER PRIMARY KEY, "AttackPhase" TEXT, "CritAttackPhase" TEXT, "FlyPhase" TEXT, "CritFlyPhase" TEXT, "HitPhase" TEXT, "HitTargetPhase" TEXT);
CREATE TABLE "RefSkillInfo" ("SkillId" INTEGER PRIMARY KEY, "Name" TEXT, "Desc" TEXT, "Introduce" TEXT, "IconId" TEXT, "CastDistance" INTEGER, "CastTarget" TEXT, "SelectConditions" TEXT, "SettleType" TEXT, "SettlePos" TEXT, "RangeType" TEXT, "RangeParamOne" INTEGER, "RageCost" INTEGER, "Skillcd" INTEGER, "SkillcdUp" INTEGER, "IntoBattlecd" INTEGER, "IntoBattlecdUp" INTEGER, "ExtraDamagePer" INTEGER, "ExtraDamagePerUp" INTEGER, "ExtraParameter" TEXT, "EffectId" INTEGER, "FlySpeed" INTEGER, "MaxHit" INTEGER, "SingleMaxHit" INTEGER, "PassiveAttribute" TEXT, "PassiveValue" TEXT, "PassiveValueUp" TEXT, "PassiveProportion" TEXT);
CREATE TABLE "RefStarLangExtraAttr" ("ID" INTEGER PRIMARY KEY, "CardId" INTEGER, "LightenLevel" INTEGER, "AddType" TEXT, "AttributeType" TEXT, "AddValue" TEXT, "PassiveSkillID" INTEGER, "ConvergenceSkillID" INTEGER, "CostItemList" TEXT, "CostCountList" TEXT);
CREATE TABLE "RefStarLangUpgrade" ("ID" INTEGER PRIMARY KEY, "AttributeType" TEXT, "AddLimit" INTEGER, "NormalCostItem" INTEGER, "NormalCost" INTEGER, "AdvanceCost" INTEGER);
CREATE TABLE "RefStarLvlUpInfo" ("ID" INTEGER PRIMARY KEY, "StarLevel" INTEGER, "Times" INTEGER, "CardExpense" INTEGER);
CREATE TABLE "RefSuitAttribute" ("ID" INTEGER PRIMARY KEY, "SuitID" INTEGER, "EquipedCount" INTEGER, "AttrType" TEXT, "AttrValue" TEXT);
CREATE TABLE "RefTDMine" ("ID" INTEGER PRIMARY KEY, "Type" TEXT, "Icon" TEXT, "UniformId" INTEGER, "OutputNumber" INTEGER, "Time" INTEGER, "Level" INTEGER, "Gate" INTEGER);
CREATE TABLE "RefTJArenaGrade" ("ID" INTEGER PRIMARY KEY, "RewardID" INTEGER);
CREATE TABLE "RefTaskInfo" ("ID" INTEGER PRIMARY KEY);
CREATE TABLE "RefTeach" ("ID" INTEGER PRIMARY KEY, "TeachGroup" INTEGER, "TeachCommand" TEXT, "CommandParam" TEXT, "TriggerType" TEXT, "TriggerParam" INTEGER, "EndType" TEXT);
CREATE TABLE "RefTeamexp" ("Level" INTEGER PRIMARY KEY, "UpExp" INTEGER, "MaxEnergy" INTEGER);
CREATE TABLE "RefTreasureCount" ("ID" INTEGER PRIMARY KEY, "Group" INTEGER, "Digit" INTEGER, "AddedGoldNum" INTEGER);
CREATE TABLE "RefTreasureHunt" ("ID" INTEGER PRIMARY KEY, "ItemIDList" TEXT, "ItemCountList" TEXT, "ShowItemID" INTEGER, "Title" TEXT, "UseClick" TEXT);
CREATE TABLE "RefTrialScoreRankPrize" ("ID" INTEGER PRIMARY KEY, "ExpScore" INTEGER, "Exp" INTEGER, "GoldScore" INTEGER, "Gold" INTEGER);
CREATE TABLE "RefTrialStarAddition" ("Star" INTEGER PRIMARY KEY, "Addition" INTEGER);
CREATE TABLE "RefUniformItem" ("ID" INTEGER PRIMARY KEY, "ItemType" TEXT, "ItemID" INTEGER, "IconID" TEXT, "Name" TEXT, "Quality" INTEGER, "Sell" INTEGER, "ProduceIdList" TEXT, "ConvertGuildDonate" INTEGER);
CREATE TABLE "RefUnlockFunction" ("UnlockType" TEXT PRIMARY KEY, "UnlockLevel" INTEGER, "NeedFunction" TEXT, "UnlockName" TEXT, "UnlockIcon" TEXT);
CREATE TABLE "RefVIP" ("VIPLevel" INTEGER PRIMARY KEY, "Exp" INTEGER, "OpenMine_LimitNum" INTEGER, "SearchLevelFetchTreasureCount" INTEGER, "SearchLevelFetchRewardCount" INTEGER, "DailyFrequencyBuyEnergy" INTEGER, "DailyFrequencyBuyMoney" INTEGER, "DailyFrequencyBuySkillPoint" INTEGER, "DailyReceiveActivityLimit" INTEGER, "EndlessRefreshCount" INTEGER, "ImmediateEndlessCleanSweep" TEXT, "DailyTrialLevelRepeatLimit" INTEGER, "DailySecretStoreMaxRefresh" INTEGER, "DailyGoldStoreMaxRefresh" INTEGER, "DailyEliteLevelRepeatLimit" INTEGER, "DailyEliteLevelResetRepeatLimit" INTEGER, "FateDrawCardNumAdd" INTEGER, "PrivilegePhysicalDan" INTEGER, "PrivilegeSliverChests" INTEGER, "PrivilegeGoldChests" INTEGER, "DailyFreeWorldChatCount" INTEGER, "WorldBossEnableAutoRevive" TEXT, "WorldBossEnableAutoFight" TEXT, "DailyFreeLevelSweep" INTEGER, "ElementLevelCount" INTEGER, "DailyTJArenaChallengeCount" INTEGER, "TJArenaGoldRewardRate" INTEGER, "GarrisonCardNum" INTEGER, "DailyNormalTrainCount" INTEGER, "DailySpecialTrainCount" INTEGER, "CritUpLevelList" TEXT, "CanCleanSweep" TEXT, "CanEndlessCleanSweep" TEXT, "DailyArenaFightCount" INTEGER, "DailyArenaFightCanBuy" INTEGER, "DailyGiveGiftTimesLimit" INTEGER, "DailyRichRiskBuyDiceLimit" INTEGER, "BuyPuzzleLinkTimes" INTEGER);
CREATE TABLE "RefVersionFeatures" ("Id" TEXT PRIMARY KEY, "CN" INTEGER, "JP" INTEGER, "KR" INTEGER, "EN" INTEGER, "TW" INTEGER, "RU" INTEGER);
CREATE TABLE "RefWorldBoss" ("ID" INTEGER PRIMARY KEY, "SceneName" TEXT, "StaticPos" TEXT, "BirthPos" TEXT, "BOSSID" INTEGER, "BossBirthPos" TEXT, "RankingRange" TEXT, "RankingRewards" TEXT, "KillRewards" TEXT, "WeeklyHeroList_1" TEXT, "WeeklyHeroList_2" TEXT, "WeeklyHeroList_3" TEXT, "WeeklyHeroList_4" TEXT, "WeeklyHeroSkillList" INTEGER, "DailyHeroList" TEXT, "DailyHeroSkillList" INTEGER);
CREATE TABLE "RefWorldChannel" ("ID" INTEGER PRIMARY KEY, "ChannelName" TEXT);
CREATE TABLE "RefWorshipCost" ("ID" INTEGER PRIMARY KEY, "MinVipLevel" INTEGER, "Money" INTEGER, "Crystal" INTEGER, "RewardActivity" INTEGER, "RewardList" TEXT);
CREATE TABLE "RefWriteCommentUrlList" ("Id" TEXT PRIMARY KEY, "URL" TEXT);
CREATE TABLE "RefYahooGoodsDic" ("ID" INTEGER PRIMARY KEY, "YahooID" TEXT);

-- Rows. Lists are written "a,b,c"; enums by name; flags as 1 or 0.

INSERT INTO "RefLanguage" ("Key", "Text") VALUES
 ('$confirm', 'Confirm'), ('$cancel', 'Cancel'), ('$update', 'Update'), ('OK', 'OK'), ('Cancel', 'Cancel'),
 ('AnotherAccountLogin', 'Log in with another account'), ('ServerMaintaining', 'The server is under maintenance.'),
 ('WaringRestart', 'Please restart the game.'), ('CLIENTDOWNLOAD_NOTICE', 'A new version is out: please update the game.'),
 ('ServerLoadState_None', 'Closed'), ('ServerLoadState_Green', 'Smooth'),
 ('ServerLoadState_Yellow', 'Busy'), ('ServerLoadState_Red', 'Full'), ('CheckRes', 'Checking resources...'),
 ('Downloading', 'Downloading {0}/{1}'), ('FirstLoadingRes', 'Preparing resources for the first start...'),
 ('LoadingRes', 'Loading resources...'), ('LocalLoad', 'Loading...'), ('ExitGame', 'Quit the game?'),
 ('Exist_Tips', 'Tips'), ('OpenPositionLevel', 'Opens at level {0}'), ('Tips_Loading_1', 'Cards of the same element fight better together.'),
 ('Tips_Loading_2', 'Break through a card to raise its skills.'), ('Tips_Loading_3', 'VIP levels give more daily purchases.'),
 ('Card_10001', 'Swordsman'), ('Card_10002', 'Archer'), ('Card_10003', 'Healer'), ('Card_10004', 'Awakened Swordsman'),
 ('Skill_1001', 'Slash'), ('Skill_1001_Desc', 'Deals {0} extra damage.'), ('Skill_1002', 'Arrow Rain'), ('Skill_1002_Desc', 'Hits all foes for {0}.'),
 ('Gem_1', 'Wind Gem'), ('Gem_2', 'Wind Gem II'), ('Signet_1', 'Compass of Winds'), ('Signet_2', 'Compass of Tides'), ('Quality_Orange', 'Needs an orange card'),
 ('Attack', 'Attack'), ('Defend', 'Defense'), ('MaxHp', 'HP');

INSERT INTO "RefLanguage" ("Key", "Text") VALUES
 ('$ClimbTowerInfoLevel', 'Floor {0}'), ('$EquipLvUpTip', 'Next level: +{0}'), ('$GuildWarSign_DonateNum', 'Guild donations: {0}'),
 ('$GuildWarSign_Master', 'Held by: {0}'), ('$GuildWar_OwnReward', 'Reward for holding it: {0}'), ('$LimitDivination_ScoreNow', 'Score: {0}'),
 ('$OwnChipNum', 'Chips: {0}/{1}'), ('$TrialReady_Damage', 'Damage: {0}'), ('$TrialReady_Integral', 'Points: {0}'),
 ('$WillOpenTip', 'Opens at level {0}:'), ('$Win_Act_Time2', '{0}/{1}-{2}/{3}'),
 ('$Win_ActivityTreasure_Tip1', 'Match the {0} treasures shown. A match adds up to {1} gold.'), ('$Win_Divination_Tip2', 'Luck: {0}'),
 ('$Win_Donate_SoulT', 'Each gives {0} souls'), ('$Win_GuardianCompoundWindow_Prompt', '{0} has joined you!'),
 ('$Win_GuildWarRankWindow_GuildName', 'Guild: {0}'),
 ('$Win_Rule_NewLimitDivine', 'Each draw gives {0} points. When the draw ends, the first {1} players with at least {2} points win the rank prizes.'),
 ('$Win_SureBuy_Own', 'Owned: {0}'), ('$Win_TDMapView_Point', 'Defence point {0}'),
 ('$Win_TDSteal_Tip', 'Only cards of level {0} or more can fight here.'), ('$Win_TDTeam_Tip', 'Only cards of level {0} or more can join the team.'),
 ('$Win_WearEquipmentLvlLimt', 'Cards wear equipment from level {0}.'), ('$alreadybuycount', 'Bought today: {0}'),
 ('$alreadyresetcount', 'Reset today: {0}'), ('$arenaresetcd', 'Spend {0} crystal to end the wait?'),
 ('$arenaresetprice', 'Spend {0} crystal for more fights?'), ('$cardfightOpenTip', 'The cheer places open at level {0}.'),
 ('$freetimeCD', 'Free in {0}'), ('$surplusfree', 'Free draws: {0}'), ('$sweepsurplus', 'Sweeps left: {0}'),
 ('ActivityRecoverTips', 'Next point in {0}, full in {1}'),
 ('AccountMoveTip', 'Move the account with the password {0} to this device?'), ('AddFriendCard', 'Add {0} (level {1}) as a friend?'),
 ('ApplyJoinGuildLog', '{0} let {1} into the guild. {2}'), ('BuyGoodSuccess', 'Bought {0}.'), ('BuySweepTimeTip', 'Spend {0} crystal on {1} sweeps?'),
 ('BuySweepTimes_CanBuy', 'Spend {0} crystal to fight this level again? Bought today: {1}'), ('CLIMBTOWER_LAYER', 'Floor {0}'),
 ('CannotUseGuild', 'You can join a guild again in {0}.'), ('CardBreakConditionTitle', 'Break-through {0} needs'),
 ('ChampionEndCountDown', 'Ends in {0}'), ('ChampionOpenCountDown', 'Opens in {0}'), ('ChampionShip_OpenTip', 'The championship opens in {0}'),
 ('Champion_Event_Advance', '{0} beat {1} in round {2}'), ('Champion_Event_Join', '{0} joined the room'),
 ('Champion_Group_Fighting', 'Fighting: {0} s left'), ('Champion_ReadyFight', 'The fight begins in {0} s'), ('Champion_RoomRound', 'Round {0}'),
 ('ChampionshipRewardRefrsh', 'The rewards renew in {0}'), ('ChangeGuildDescLog', '{0} changed the guild''s description. {1}{2}'),
 ('ChangeGuildIconLog', '{0} changed the guild''s icon. {1}{2}'), ('ChangeNameCost', 'A new name costs {0} crystal.'),
 ('ChengeToElderLog', '{0} made {1} an elder. {2}'), ('ChengeToMemberLog', '{0} made {1} a member. {2}'),
 ('ChengeToPresidentLog', '{0} made {1} the president. {2}'), ('ConfirmCostChangeName', 'Spend {0} crystal to rename the guild?'),
 ('ConsumeEnergy', 'Energy used: {0}'), ('ConvergenceSkillOpenLevel', 'Opens at star level {0}'),
 ('CostBuyOneTime', 'Spend {0} crystal on one more challenge? Bought {1} of {2} today.'), ('CostHeroBanContain', 'The team holds {0} banned cards.'),
 ('CostHeroLevelUpperlimit', 'The card is {0} levels over the limit.'), ('CostHeroStarLevelUpperlimit', 'The card is {0} stars over the limit.'),
 ('CostHeroStarUpperlimit', 'The card''s first star is {0} over the limit.'), ('CostStarLevelUpperlimit', 'The team is {0} stars over the limit.'),
 ('CostTeamTip', 'Team stars: {0}/{1}'), ('CostTreasure', 'Spend {0} crystal on {1} draws?'),
 ('CostTreasureAgain', 'Spend {0} crystal on {1} more draws?'),
 ('Costprompt', 'Here a team holds at most {0} stars, cards of level {1} at most and cards of {2} first stars at most. See the banned cards?'),
 ('Costrule', 'A team holds at most {0} stars. Cards may be of level {1} at most and of {2} first stars at most. Banned cards may not fight.'),
 ('DailyEliteLevelResetRepeatLimit', 'Elite level resets a day: {0}'), ('DailyFateDrawMaxTime', 'Fate draws a day: +{0}'),
 ('DailyFreeLevelSweep', 'Free sweeps a day: {0}'), ('DailyFreeWorldChatCount', 'Free world chat lines a day: {0}'),
 ('DailyFrequencyBuyEnergy', 'Energy purchases a day: {0}'), ('DailyFrequencyBuyMoney', 'Gold purchases a day: {0}'),
 ('DailyFrequencyBuySkillPoint', 'Skill point purchases a day: {0}'), ('DailyGoldStoreMaxRefresh', 'Gold store renewals a day: {0}'),
 ('DailyNormalTrainCount', 'Normal trainings a day: {0}'), ('DailyReceiveActivityLimit', 'Activity points taken a day: {0}'),
 ('DailySecretStoreMaxRefresh', 'Secret store renewals a day: {0}'), ('DailySpecialTrainCount', 'Special trainings a day: {0}'),
 ('DailyTJArenaChallengeCount', 'Arena fights a day: {0}'), ('DailyTrialLevelRepeatLimit', 'Story level resets a day: {0}'),
 ('DamageBuff', 'Damage +{0}%'), ('DiamondToPurchase', 'Spend {0} crystal on this?'), ('DiamondToWash', 'Spend {0} crystal on the wash?'),
 ('ElementLevelCount', 'Element level fights a day: {0}'), ('ElementWindow_RankIn', 'Rank {0}'), ('ElementWindow_RankOut', 'Not in the first {0}'),
 ('ElementWindow_Score', 'Score: {0}'), ('EndlessRefreshCount', 'Endless tower resets a day: {0}'), ('EndlessSweepLevelTip', 'Sweep up to floor {0}?'),
 ('EndlessSweepVipTip', 'Sweeping opens at VIP {0}.'), ('EquipBy', 'Worn by {0}'), ('EquipRefineLevelState', 'Refine level {0}/{1}'),
 ('FateOpenTitle', 'Fate opened: {0}'),
 ('EquipWashTimes', 'Wash {0} times'), ('FireMemberLog', '{0} sent {1} out of the guild. {2}'), ('FriendFightExhausted', 'No duels left today'), ('FriendFightTodayLeftNum', 'Fights left today: {0}'),
 ('GUILD_LEVEL', ' Lv.{0}'), ('Gem_Equiped_Hero', 'Worn by {0}'), ('GuildDamage', 'Damage: {0}'), ('GuildIntegral', 'Points: {0}'),
 ('GuildRanking', '{0}. {1}'), ('GuildWarPoint_DefNum', 'Held by us ({0})'), ('GuildWarPoint_NoOwnerNum', 'Held by no one ({0})'),
 ('GuildWarPoint_OtherOwnerNum', 'Held by others ({0})'), ('GuildWarPoint_SignInfo', 'Signed up ({0})'),
 ('GuildWar_MaxOwn', 'A guild holds at most {0} strongholds.'), ('GuildWar_SurplusSignup', 'Sign-ups left: {0}/{1}'), ('HadOwnNumbers', 'Owned: {0}'),
 ('HonorAreanCurRank', 'Rank: {0}'), ('HonorArenaScore', 'Score: {0}'), ('HonorArenaTodayPariseTime', 'Likes left today: {0}'),
 ('HonorFightTimeBuyTip', 'Spend {0} crystal on {1} more fights?'),
 ('HasBetterBreakInfo', 'The new trait {0} ({1}) is a good one. Keep it?'),
 ('InACamp', 'A card sent to a camp comes back after {0} minutes at the earliest. Send it?'),
 ('InviteFriends_New', 'Come and play with me! My player ID is {0}, on server {1} ({2}).'),
 ('JPQA_BODY', 'Server: {0} / Name: {1} / Player ID: {2} / Device: {3} / System: {4} / Device ID: {5} / Version: {6} / '),
 ('LadderArena_CutDown', 'The fight begins in {0} s'), ('LadderArena_LadderSeason', 'Season {0}'), ('LevelOpenAfterLevelUp', 'Opens at level {0}'),
 ('LockedGuildDungeon', 'Clear {0} first.'), ('LowPlayerLevel', 'Needs team level {0}.'), ('LvTreasury', 'Level {0} treasury'),
 ('MercenaryGold', 'Hire {1}''s {2} for {0} gold?'), ('NameLengthLimit', 'At most {0} characters'), ('NeedHeroLv', 'Needs card level {0}'),
 ('NeedNumbers', ', {0} needed'), ('NormalTrainExp', 'Experience +{0}'), ('OpenGuildDungeonTip', 'The boss comes out at {0:P0} progress.'),
 ('OpenNeedLevel', 'Opens at level {0}'), ('OpenVipLevel', 'Opens at VIP {0}'), ('OwnNumbers', 'Owned: {0}'),
 ('PointTeam_Fire', 'Send {0}''s team away from the stronghold?'), ('Point_DefenderCount', 'Defenders: {0}/{1}'),
 ('Point_ReviveTims', 'Revivals left: {0}/{1}'), ('Point_RewardScore', 'Points: {0}'), ('Point_SignupCount', 'Sign-ups: {0}{1}[-]/{2}'),
 ('PrivateGiftID', 'The VIP {0} gift'), ('PrivateGiftVip1', 'The VIP gift opens at VIP 1 (now VIP {0})'),
 ('PrivilegeGoldChests', 'Gold chest draws: {0}'), ('PrivilegePhysicalDan', 'Energy potions a day: {0}'),
 ('PrivilegeSliverChests', 'Silver chest draws: {0}'),
 ('ReapImmediatelyFinishAndCostCrystal', 'The sweep ends in {0}. Spend {1} crystal to end it now?'),
 ('Recyle_MergeTip_Merge', 'Merge the chosen {0}?'), ('Recyle_Recast_CancelProduct', 'Leave out the {0}?'),
 ('Recyle_Recast_Warnning_Tip', 'Recast {0} for {1} crystal?'), ('RefineAddPerLevel', '{0} per refine level'),
 ('RefreshTreasureItem', 'Spend {0} crystal to renew the treasures?'), ('RemainBuyTime', 'On sale for {0}'),
 ('ReplaceEquipTips', '{0} is worn by {1}. Move it to this card?'),
 ('ReqFriendCard', 'Hire {0}''s {1} for {2} gold? {0} gets {3}% of it. The card rests {4} s after.'),
 ('ResetPresidentLog', '{0} handed the presidency to {1}. {2}'),
 ('RichRisk_DiceTimeUp', 'No dice purchases left today. VIP {0} buys {1} a day. Recharge?'), ('SERVER_NAME', 'Server {0}'),
 ('SearchLevelFetchRewardCount', 'Maze equipment taken at once: {0}'), ('SearchLevelFetchTreasureCount', 'Maze chests opened at once: {0}'),
 ('SearchLevel_OpenBigTimeVipUpTip', 'VIP {0} opens {1} big treasures a day. Recharge?'),
 ('SearchLevel_OpenSmallTimeVipUpTip', 'VIP {0} takes {1} treasures a day. Recharge?'), ('SearchLowPlayerLevel', 'Needs level {0}.'),
 ('Search_OpenSure', 'Spend {0} crystal to open the big treasure?'), ('SelectFreeCardTip', 'Take {0} for free?'), ('SelectItem_Tip', 'Choose {0}?'),
 ('ShopNextRefrehsTimeTip', 'New goods at {0}'), ('SignetUnlockTip', '{0} unlocked'), ('Signet_Attr_Title', 'Attributes of {0}'),
 ('Signet_UnEquip', '{0} (not in use)'), ('Signet_UnlockName', '{0} (locked)'), ('SpecialDivinationLuckyReward', 'Luck {0}'),
 ('SpecialTrainExp', 'Experience +{0}'), ('SuitEquipedCount', '{0} pieces:'), ('TimesStrOrigin', 'Left: {0}'),
 ('UseCrystalToSweep', 'Spend {0} crystal to sweep?'), ('VIPPrivilegeContains', 'All privileges of VIP {0}'), ('VipPrivilege', 'VIP {0} privileges'),
 ('WaringUnlockCheer', 'Spend {0} crystal to open this cheer place?'), ('WorldBossFightLeft', 'Ends in {0}:{1:00}:{2:00}'),
 ('guardianBattleStatue', 'Guarding {0}'), ('guardianGradeUnLockLv', 'Opens at grade {0}'), ('guardianInCard', 'This guardian guards {0}. Move it?'),
 ('guardianNeedLevel', 'Needs {0}'), ('guardianTameNeedGrowLV', 'Needs growth level {0}'), ('jpDoubleEXPDiscript', 'Experience x{0}'),
 ('threeMatchOneKeyLinkNotice', 'Linking all at once takes {0} tries and {1} crystal. Go on?'), ('$TreasureKingCurScore', 'Score: {0}'),
 ('$TreasureKingRemainTime', 'Picks left: {0}/{1}'), ('VipNextExp', 'VIP {1} at {0} VIP experience'),
 ('$Win_ActivityMutual_Go', 'Link'), ('$Win_GuildLevelPrepare_IfNo1', 'You have no cards to send.'), ('$Win_GuildLevelPrepare_IfNo2', 'No cards to hire.'),
 ('$Win_Recyle_MergeTip3', 'Ready to merge.'), ('$Win_Recyle_MergeTip4', 'Ready to merge the orange pieces.'), ('$freetimeout', 'No free draws left today'),
 ('$Win_CardTeam_StarBuffNone', 'No cheer bonus yet'), ('$GuildWarSign_MaxNumTip', 'This stronghold takes no more sign-ups.'),
 ('$GuildWarSign_MaxGuildTip', 'Your guild has no sign-ups left.'), ('$GuildWarSign_DonateUnenoughTip', 'The guild lacks the donations to sign up.'),
 ('$Win_ActivitySearch_DrawOnce', 'Draw once more'), ('$Win_ActivitySearch_DrawTen', 'Draw ten more');

INSERT INTO "RefRandomLoadingTips" ("TipsID", "Tips") VALUES ('1', 'Tips_Loading_1'), ('2', 'Tips_Loading_2'), ('3', 'Tips_Loading_3');

INSERT INTO "RefKeywords" ("Keyword") VALUES ('admin'), ('gm'), ('system');

INSERT INTO "RefTeamexp" ("Level", "UpExp", "MaxEnergy") VALUES
 (1, 100, 60), (2, 200, 62), (3, 300, 64), (4, 450, 66), (5, 600, 68), (6, 800, 70), (7, 1000, 72), (8, 1300, 74), (9, 1600, 76), (10, 1900, 78),
 (11, 2200, 80), (12, 2500, 82), (13, 2800, 84), (14, 3100, 86), (15, 3500, 88), (16, 3900, 90), (17, 4300, 92), (18, 4700, 94),
 (19, 5200, 96), (20, 0, 98);

INSERT INTO "RefCardrebirthfactor" ("Key", "ValueList") VALUES ('QualityCrystalCostList', '10,20,30,40,50,60'), ('StarLevelCardCrystalCost', '0,10,20,40,80,160'),
 ('RuneCrystalCostList', '5,10,20,40,80'), ('EvolveStoneFactor', '100'), ('UpgradeSkillGoldFactor', '1'), ('ExpFactor', '1'), ('SameCardCostList', '10,50'),
 ('EquipCostList', '5,10,20,40,80,160'), ('DreamChipCrystalCost', '10000'), ('lightenCrystalCost', '10000'), ('EquipGoldFactor', '10000'),
 ('AttrRateToStone', '10000'), ('StoneToCrystal', '1'), ('MinCrystalCost', '10'), ('MaxCrystalCost', '1000'), ('PetGrowCrystalCost', '10'),
 ('PetLeveCrystallCost', '10'), ('PetTameCrystalCost', '10'), ('PetMinCrystalCost', '10'), ('PetMaxCrystalCost', '1000'),
 ('QualityUpEvolveStone', '0,0,5,10,20,40,80'), ('UpgradeSkillGold', '0,0,100,200,400,800'), ('LightenMythScrolls', '1,2,3,4,5');
INSERT INTO "RefVIP" ("VIPLevel", "Exp", "SearchLevelFetchTreasureCount", "SearchLevelFetchRewardCount", "DailyFrequencyBuyEnergy",
 "DailyFrequencyBuyMoney", "DailyFreeWorldChatCount", "DailyFreeLevelSweep", "CritUpLevelList", "CanCleanSweep",
 "WorldBossEnableAutoFight", "WorldBossEnableAutoRevive", "TJArenaGoldRewardRate") VALUES
 (0, 0, 1, 1, 2, 2, 3, -1, '0', 0, 0, 0, 100),
 (1, 100, 1, 2, 3, 3, 5, 1, '0', 0, 0, 0, 100),
 (2, 500, 2, 2, 4, 4, 10, 3, '0,1', 1, 0, 0, 100),
 (3, 1000, 2, 3, 5, 5, -1, -1, '0,1', 1, 1, 0, 150),
 (4, 3000, 3, 4, 6, 6, -1, -1, '0,1,2', 1, 1, 1, 200);

INSERT INTO "RefSkillInfo" ("SkillId", "Name", "Desc", "IconId", "CastDistance", "SettleType", "RangeType", "Skillcd", "SkillcdUp",
 "IntoBattlecd", "ExtraDamagePer", "ExtraDamagePerUp", "PassiveAttribute", "PassiveValue", "PassiveValueUp", "PassiveProportion") VALUES
 (1, 'Skill_1', 'Skill_1_Desc', 'Skill_1', 200, 'Damage', 'Single', 1000, 0, 0, 10000, 0, '', '', '', ''),
 (1001, 'Skill_1001', 'Skill_1001_Desc', 'Skill_1001', 200, 'Damage', 'Single', 5000, -100, 2000, 12000, 500, '', '', '', ''),
 (1002, 'Skill_1002', 'Skill_1002_Desc', 'Skill_1002', 600, 'Damage', 'Circle', 8000, -200, 4000, 8000, 400, '', '', '', ''),
 (1101, 'Skill_1001', 'Skill_1001_Desc', 'Skill_1001', 0, 'None', 'None', 0, 0, 0, 0, 0, 'Attack,MaxHp', '50,1000', '10,100', '0,1'),
 (1102, 'Skill_1002', 'Skill_1002_Desc', 'Skill_1002', 0, 'None', 'None', 0, 0, 0, 0, 0, 'Defend', '30', '5', '0');

INSERT INTO "RefBreakSkill" ("ID", "SkillID", "Stage", "ExtraSkill") VALUES
 (1, 1001, 1, 1101), (2, 1001, 2, 0), (3, 1001, 3, 1102), (4, 1002, 1, 1102);

INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Sell") VALUES
 (1, 'Gold', 0, 'Gold', 'Gold', 0), (2, 'Crystal', 0, 'Crystal', 'Crystal', 0), (3, 'Card', 10001, 'Hero_10001', 'Card_10001', 0),
 (4, 'Item', 2001, 'Item_2001', 'Item_2001', 50), (5, 'Cardchip', 10001, 'Chip_10001', 'Card_10001', 10);
INSERT INTO "RefItem" ("ID", "Name", "Quality", "ItemType", "ItemID", "ItemUseType") VALUES (2001, 'Item_2001', 'Quality_White', 'Gold', 100, 'Normal');
INSERT INTO "RefGoodsInfo" ("ID", "Title", "GoodsType", "GoodsID", "MoneyType", "Price", "Discount", "DiscountType") VALUES (1, '', 'Item', 2001, 'Gold', 100, 0, 'None'), (2, '', 'Item', 2002, 'Gold', 20, 0, 'None');
INSERT INTO "RefItemChip" ("ID", "ItemId", "IconID", "Name", "ChipCount", "CostGold") VALUES (1, 2001, 'Item_2001', 'ItemChip_1', 5, 100);
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Quality", "Sell") VALUES (401, 'ItemChip', 1, 'Item_2001', 'ItemChip_1', 1, 0);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('ItemChip_1', 'Gold Pouch Chip');
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Quality", "Sell") VALUES (11, 'ExpDust', 0, 'ExpDust', 'ExpDust', 0, 0), (501, 'Gem', 1, 'GemColor_1', 'Gem_1', 1, 0);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('ExpDust', 'Exp Dust');
INSERT INTO "RefCompositeitem" ("ID", "MergeType", "Quality", "CostMoney", "SuccRate") VALUES (1, 9, 3, 500, 100);
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Quality", "Sell") VALUES (301, 'Equip', 20001, 'Equip_20001', 'Equip_20001', 3, 0), (302, 'Equip', 20002, 'Equip_20002', 'Equip_20002', 3, 0);
INSERT INTO "RefRandomCard" ("ID", "OneCost", "TenCost", "FreeTimes", "CostItemID", "ExtraExpDust") VALUES (1, 1000, 9000, 0, 1, 0), (2, 100, 900, 0, 2, 10), (4, 100, 900, 0, 2, 10), (8, 120, 1000, 0, 2, 10), (14, 150, 1400, 0, 2, 10);
INSERT INTO "RefUnlockFunction" ("UnlockType", "UnlockLevel", "NeedFunction") VALUES ('SecretShop', 15, 0);
INSERT INTO "RefVersionFeatures" ("Id", "CN", "JP", "KR", "EN", "TW", "RU") VALUES ('jpTurnToLimitDiv', 1, NULL, 0, 0, 0, 0), ('openVipView', 1, 1, 1, 1, 1, 1);
INSERT INTO "RefVersionFeatures" ("Id", "CN", "JP", "KR", "EN", "TW", "RU") VALUES ('fastLogin', 0, 1, 0, 0, 0, 0), ('openAppstoreScore', 0, 1, 0, 0, 0, 0);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('AccountMoveOut', 'Your move password is {0}. It works for {1}.'), ('AccountOutTip', 'Keep the password: it works for {0}.'), ('CopySuccess', 'Copied.');

INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('BreakPro_Keen', 'Keen'), ('BreakPro_Keen_Detail', 'Attack +5%'), ('BreakPro_Tough', 'Tough'), ('BreakPro_Tough_Detail', 'Defense +8%'), ('BreakPro_Swift', 'Swift'), ('BreakPro_Swift_Detail', 'Dodge +10%');
INSERT INTO "RefCardBreakCondition" ("ID", "NeedCardQuality", "BreakCostItemList", "BreakCostCountList", "ReBreakCostItemList",
 "ReBreakCostCountList", "ReBreakAdvanceCostItemList", "ReBreakAdvanceCostCountList", "ReBreakExtremeCostItemList", "ReBreakExtremeCostCountList") VALUES
 (1, 'Quality_Orange', '3,1', '1,500', '1', '200', '4,2', '5,100', '2', '50'),
 (2, 'Quality_Red', '3,1', '2,20000', '4,1', '4,4000', '4,2', '10,100', '2', '100');

INSERT INTO "RefCard" ("ID", "Name", "Description", "Icon", "StarLevel", "Quality", "ConnectionID", "ModelID", "IsAwaken", "FateID",
 "LeaderSkillID", "ActiveSkillID", "PassiveSkillID", "ConvergenceSkillID", "major", "ElementID", "CampType", "GenderType", "MonsterType",
 "CardLevel", "Attack", "GrowAttack", "Defense", "GrowDefense", "MaxHp", "GrowMaxHp", "WatchRange") VALUES
 (10001, 'Card_10001', 'Card_10001', 'Hero_10001', '3,5', 'Quality_Orange', 10004, 1, 0, '', 0, 1001, '1101', 0, 1, 'Wind', 'Eastern', 'Male', 'None', 1, 120, 12, 60, 6, 1000, 100, 300),
 (10002, 'Card_10002', 'Card_10002', 'Hero_10002', '2,4', 'Quality_Purple', 0, 2, 0, '', 0, 1002, '', 0, 0, 'Fire', 'Western', 'Female', 'None', 1, 140, 14, 40, 4, 800, 80, 600),
 (10003, 'Card_10003', 'Card_10003', 'Hero_10003', '2,4', 'Quality_Blue', 0, 3, 0, '', 0, 0, '1102', 0, 0, 'Water', 'Eastern', 'Female', 'None', 1, 80, 8, 50, 5, 900, 90, 500),
 (10004, 'Card_10004', 'Card_10004', 'Hero_10004', '4,6', 'Quality_Red', 10001, 1, 1, '', 1101, 1001, '1101,1102', 1002, 1, 'Wind', 'Eastern', 'Male', 'None', 1, 200, 20, 100, 10, 2000, 200, 300);

INSERT INTO "RefModel" ("ID", "Name", "IconID", "NeedRunDust", "ModelPreviewSize", "MainPreviewSize", "FrontEffect", "BehindEffect", "ModelBackGround", "AttackSound", "CritSound", "SkillSound", "VictorySound") VALUES
 (1, 'Hero_10001', 'Hero_10001', '0', 1.2, 1.0, '', '', '', '', '', '', 'victory_10001'),
 (2, 'Hero_10002', 'Hero_10002', '0', 0.8, 1.0, '', '', '', '', '', '', '');

INSERT INTO "RefMusic" ("Name", "FileName", "Delay") VALUES ('victory_10001', 'victory_10001', 0);
INSERT INTO "RefMusic" ("Name", "FileName", "Delay") VALUES ('ui_card_appear', 'ui_card_appear', 0), ('ui_xiyoukapai', 'ui_xiyoukapai', 0);

INSERT INTO "RefCardExp" ("Level", "UpExp") VALUES (1, 100), (2, 200), (3, 300), (4, 400), (5, 500), (6, 600), (7, 700), (8, 800),
 (9, 900), (10, 1000), (11, 1100), (12, 1200);

INSERT INTO "RefEquipInfo" ("EquipId", "Name", "Description", "Icon", "Index", "Quality", "AttributeType", "BaseValue", "UpValue", "SuitID",
 "ConnectionID", "DecompositionID", "RaiseToRedID", "WashTypes") VALUES
 (20001, 'Equip_20001', 'Equip_20001', 'Equip_20001', 1, 'Quality_Blue', 'Attack', '50', '5', 0, 0, 0, 0, '1,2'),
 (20002, 'Equip_20002', 'Equip_20002', 'Equip_20002', 2, 'Quality_Blue', 'MaxHp', '200', '20', 0, 0, 0, 0, '');

INSERT INTO "RefEquipUp" ("IndexID", "CostGold") VALUES (1, 100), (2, 200), (3, 300);

INSERT INTO "RefWorldBoss" ("ID", "SceneName", "StaticPos", "BirthPos", "BOSSID", "BossBirthPos", "RankingRange", "RankingRewards", "KillRewards",
 "WeeklyHeroList_1", "WeeklyHeroList_2", "WeeklyHeroList_3", "WeeklyHeroList_4", "WeeklyHeroSkillList", "DailyHeroList", "DailyHeroSkillList") VALUES
 (1, 'WorldBoss', '0,0,0', '0,0,-5', 10004, '0,0,5', '1,2,11,2001', '1401,1402,1403', '1404', '10001', '10002', '', '', 1101, '10003', 1102),
 (2, 'WorldBoss', '0,0,0', '0,0,-5', 10004, '0,0,5', '1,2,11,2001', '1401,1402,1403', '1404', '10003', '', '', '', 1102, '10001', 1101);

INSERT INTO "RefGem" ("ID", "NextID", "BestExp", "Icon", "Type", "Level", "Name", "SameTypeAddExp", "AttributeOne", "ValueOne",
 "AttributeTwo", "ValueTwo", "AttributeThree", "ValueThree", "AttributeFour", "ValueFour") VALUES
 (1, 2, 0, 'GemColor_1', 'Wind', 1, 'Gem_1', 10, 'Attack,Defend,MaxHp', '10,5,100', '', '', '', '', '', ''),
 (2, -1, 100, 'GemColor_2', 'Wind,Fire', 2, 'Gem_2', 20, 'Attack,Defend,MaxHp', '20,10,200', 'DamagePer,DefensePer,MaxHp', '100,50,300', '', '', '', '');

INSERT INTO "RefSignet" ("ID", "Icon", "Name", "Quality", "ActivationUniItem", "ActivationCondition", "ActivationAttribute", "ActivationValue", "IsDisplay", "IsUnlock") VALUES
 (1, 'Signet_1', 'Signet_1', 'Quality_Purple', 60015, '1:0:0:0;2:0:0:0;0:1:0:1;0:0:0:0', 'Attack,Defend,MaxHp,DamagePer', '50,30,500,100', 1, 1),
 (2, 'Signet_1', 'Signet_2', 'Quality_Purple', 120, '1:0:0:0;2:0:0:0;0:1:0:1;0:0:0:0', 'Attack,Defend,MaxHp,DamagePer', '60,40,600,120', 1, 0);
INSERT INTO "RefRune" ("ID", "Name", "Quality", "StarLevel", "NeedLevel", "AttributeType", "AttributeValue", "CostMaterialList", "CostCountList", "CostGold", "ChipToRune", "MergeNeedCount") VALUES (3001, 'Rune_3001', 'Quality_Green', 1, 1, '1', '20', '', '', 0, 0, 0);
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Quality", "Sell") VALUES (311, 'Rune', 3001, 'Rune_3001', 'Rune_3001', 2, 0);
INSERT INTO "RefEquipChip" ("ID", "ItemID", "ItemType", "IconID", "Name", "ChipCount", "CostGold", "SoulStone", "EquipID") VALUES (20001, 20001, 'Equipchip', 'Equip_20001', 'Equip_20001', 10, 100, 0, 20001);
UPDATE "RefUniformItem" SET "ProduceIdList" = '1' WHERE "ID" = 301;

INSERT INTO "RefCheerCondition" ("CheerNo", "TeamOrder", "NeedLevel", "NeedVip", "CostCrystal") VALUES
 (0, 1, 10, 0, 0), (1, 2, 20, 0, 0), (2, 3, 0, 3, 0), (3, 4, 0, 0, 50), (4, 5, 30, 0, 0);
INSERT INTO "RefCheerStarBuff" ("StarAmount", "SkillID", "NextAmount") VALUES (0, 0, 5), (5, 1101, 10), (10, 1102, 0);

INSERT INTO "RefGeneral" ("Key", "Value") VALUES ('RoleNameLength', '7'), ('GuardianNameLength', '7'), ('ActivityMaxReward', '100'), ('HeroStoryLevelNum', '5'), ('GuessChestReqScore', '3');

INSERT INTO "RefWorldChannel" ("ID", "ChannelName") VALUES (1, 'WorldChannel_1');

INSERT INTO "RefAnnouncement" ("ID", "Title", "Content") VALUES (1, 'Welcome', 'The server opens its doors: welcome.');

INSERT INTO "RefGuildJobInfo" ("GuildJobID", "GuildJob", "JobName", "ChangeIcon", "ChangeNotice", "DealRequest", "DissoveGuild", "UpgradeGuild",
 "OpenGuildDungeon", "SignGuildWar", "FirePointTeam", "SortPointTeam") VALUES
 (1, 'President', 'GuildJob_President', 1, 1, 1, 1, 1, 1, 1, 1, 1),
 (2, 'Elder', 'GuildJob_Elder', 0, 1, 1, 0, 0, 1, 0, 1, 1),
 (3, 'Member', 'GuildJob_Member', 0, 0, 0, 0, 0, 0, 0, 0, 0);

INSERT INTO "RefUnlockFunction" ("UnlockType", "UnlockLevel", "NeedFunction") VALUES
 ('OpenBattle3', 1, 0), ('Task', 2, 1), ('Shop', 2, 0), ('Equip', 3, 1), ('OpenBattle4', 3, 1), ('Challenge', 4, 0), ('Trial', 4, 1),
 ('OpenReserve1', 4, 1), ('PVP', 5, 1), ('Endless', 5, 1), ('Recycle', 6, 0), ('Rebirth', 6, 0), ('Merge', 6, 0), ('Element', 6, 1),
 ('WorldBoss', 7, 1), ('Guild', 8, 1), ('TD', 8, 1), ('Guardian', 9, 1), ('SkyArena', 9, 1), ('Maze', 10, 1), ('HonorArena', 10, 1),
 ('Cheer', 5, 1), ('SignetSet', 5, 1), ('GemSet', 5, 1), ('EquipWash', 6, 1), ('EquipRefine', 8, 1);

INSERT INTO "RefTaskInfo" ("ID") VALUES (1), (2), (3);

UPDATE "RefVIP" SET "DailyReceiveActivityLimit" = 20, "DailyGiveGiftTimesLimit" = 10;
INSERT INTO "RefGeneral" ("Key", "Value") VALUES ('InvitationJoinGuildMailId', '1001'), ('GuildIconList', 'GuildIcon_0,GuildIcon_1,GuildIcon_2');

INSERT INTO "RefRankSystem" ("RankType", "GroupName", "RankName", "GroupIcon", "UnlockType") VALUES
 ('RankSystem_ArenaNow', 'RankGroup_Arena', 'RankSystem_ArenaNow', '', 'Arena'),
 ('RankSystem_ArenaBefore', 'RankGroup_Arena', 'RankSystem_ArenaBefore', '', 'Arena'),
 ('RankSystem_CardTJ', 'RankGroup_Player', 'RankSystem_PlayerAtlas', '', 'Atlas'),
 ('RankSystem_WorldBossDps', 'RankGroup_WorldBoss', 'RankSystem_WorldBossDps', '', 'WorldBoss');

INSERT INTO "RefAchievement" ("ID", "AchieveName", "AchieveType", "TaskType", "Days", "Icon", "Description", "Process", "FirstArgsList", "PrizeIDList") VALUES
 (101, 'None', 'Single', 'MainTask', 0, 'Task_101', 'Achieve_101', '1', '', '1'),
 (201, 'None', 'Serial', 'Achievement', 0, 'Achieve_201', 'Achieve_201', '5,10,20', '', '1,1,1'),
 (301, 'ActivityDivination', 'Single', 'ActivityTask', 1, 'Activity_301', 'Achieve_301', '3', '3', '1701'),
 (302, 'ActivityTerminator', 'Serial', 'ActivityTask', 1, 'Activity_302', 'Achieve_302', '1,5', '1,5', '1702,1703'),
 (303, 'ActivityFriend', 'Single', 'ActivityTask', 2, 'Activity_303', 'Achieve_303', '1', '1', '1704');
INSERT INTO "RefReward" ("RewardID", "ItemList", "CountList") VALUES (1701, '1', '2000'), (1702, '1', '1000'), (1703, '2', '20'), (1704, '4', '1');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('ActivityDivination', 'Divination'), ('Achieve_301', 'Divine {0} times'),
 ('ActivityTerminator', 'Adventure'), ('Achieve_302', 'Win {0} levels'), ('ActivityFriend', 'Friends'), ('Achieve_303', 'Make {0} friend');

INSERT INTO "RefActivity" ("ID", "Type", "Size") VALUES (2001, 'SearchLevelActivity', 0), (2002, 'OpenServer7Days', 0), (3001, 'ClientVersionUpdate', 0), (3002, 'ArenaCost', 0), (2003, 'SignPrize', 0), (2004, 'VipGift', 0);
INSERT INTO "RefActivity" ("ID", "Type", "Size") VALUES (2005, 'ExchangeGift', 0), (2006, 'SamTradeClub', 0), (2007, 'ThreeKingdom', 0),
 (2008, 'CrossPromotionActivity', 0), (2009, 'CrossPromotionSendActivity', 0), (2010, 'CrossPromotionReceiveActivity', 0), (2011, 'ActivityTD', 0);
INSERT INTO "RefActivity" ("ID", "Type", "Size") VALUES (2012, 'SprintLevel', 0), (2013, 'AccumRechargeGetCard', 0), (2014, 'GroupBuy', 0), (2015, 'FateDraw', 0), (2016, 'PuzzleLink', 0), (3003, 'Ladder', 0), (2021, 'InviteFriend', 0), (2022, 'ThirdAnniversaryActivity', 0);
INSERT INTO "RefActivity" ("ID", "Type", "Size") VALUES (2020, 'TimeLimitDrawCard', 0);
INSERT INTO "RefActivity" ("ID", "Type", "Size") VALUES (2023, 'ActivityTower', 0), (2024, 'ElementActivity', 0);
INSERT INTO "RefLevelTower" ("ID", "LevelID", "ConditionIDList", "BuffList", "Group", "IsBoss", "ActivityCount", "Reward", "ShowLevel", "MonsterLevel") VALUES
 (1, 201, '1,2', '', 1, '0', 1, 1001, 1, 1), (2, 201, '1,3', '', 1, '0', 1, 1001, 2, 1), (3, 201, '1,3', '', 1, '0', 1, 1001, 3, 1);
INSERT INTO "RefFactor" ("Name", "Value") VALUES ('ElementLevelRankEasy', 30), ('ElementLevelRankNormal', 60), ('ElementLevelRankHard', 90), ('ElementLevelRankExpert', 120);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('TowerLayer', 'Floors'), ('ClimbReward_Layer', 'Floor {0}'), ('$LimitDivination_Score', 'Score');
INSERT INTO "RefCrystalPrice" ("Times", "FateAwardRefresh", "FateDrawAward") VALUES (6, 70, 70), (7, 80, 80), (8, 90, 90);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('ReachLevelNum', 'Invited friends at level {0}');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('FateDrawRemainTime', 'Draws left today: {0}'), ('FateDrawNotEnough', 'No draws left today. Recharge?'),
 ('FateDrawGiveUp', 'Give up this draw?'), ('$ActFate_RestartTip', 'Draw again for {0}?'), ('RefreshFateItem', 'New rewards for {0} crystal?'), ('IsCostCrystalFateOpen', 'Turn this card for {0} crystal?');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('$Win_Act_LimitGroupBuyCondition', 'When {0} are sold'), ('LimitGroupBuyInfo', 'Group buy'),
 ('LimitGroupBuy_NowBuy', 'Sold: {0}'), ('LimitGroupBuy_CanBuy', 'Bought {1} of {0}'), ('ActName_eAT_GroupBuyingActivity', 'Group buy'),
 ('Item_108_BoxName', 'Gold box'), ('Item_107_BoxName', 'Silver box'), ('Item_104_BoxName', 'Bronze box');
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Sell") VALUES (1501, 'Card', 10002, 'Hero_10002', 'Card_10002', 0);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('SelectCardFirst', 'Choose a card first.'), ('SelectCard_Tip', 'Take {0}?'), ('$Win_ActDivine_Tip', 'Recharge more to take a card.');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('SprintLevel_ActivityDesc', 'The first {0} players of team level {1} or more win the prize.'), ('SprintLevel_OutRank', 'Not in the first {0}'),
 ('SprintLevel_GetRwdSuccess', 'Prize taken.'), ('SprintLevel_GetRwdFail', 'The prize cannot be taken.');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('SprintLevel_InRank', 'Rank {0}'), ('OutofTenRank', 'Not in the first {0}');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('CrossProConneting', 'Linking...'), ('CrossProConneted', 'Linked');
INSERT INTO "RefFactor" ("Name", "Value") VALUES ('ExchangeGiftRefreshPrice', 20), ('ExchangeCoin_Buy', 15000);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('ExchangeAct_Category_1', 'Treasures'), ('ExchangeAct_Remain', 'Exchanges left: {0}'),
 ('ExchangeAct_RemainZero', 'No exchanges left'), ('AutoRefreshTime', 'New offers in {0}'), ('BuyExchangeCoinTip', 'Buy the {1} {2} missing for {0} crystal?');
INSERT INTO "RefOnlineAward" ("ID", "OnlineTime", "Reward", "IsCycle") VALUES (1, 0, 1001, '0'), (2, 600, 1001, '0');
INSERT INTO "RefTreasureHunt" ("ID", "ItemIDList", "ItemCountList", "ShowItemID", "Title", "UseClick") VALUES (1, '4,1', '1,500', 4, 'Item_2001', '1');

INSERT INTO "RefLanguage" ("Key", "Text") VALUES
 ('NoEnough_Crystal', 'Not enough crystal. Get more?'), ('NoEnough_Gold', 'Not enough gold. Buy more?'),
 ('NoEnough_Activity', 'Not enough energy.'), ('NoEnough_TDActivity', 'Not enough mine energy.'),
 ('NoEnough_STDActivity', 'Not enough mine energy.'), ('NoEnough_EquipNum', 'The equipment bag is full.'),
 ('NeedTeamLevel', 'Needs team level {0}'), ('NeedVipLevel', 'Needs VIP {0}'), ('GotoNow', 'Go now'),
 ('Activity_SearchCount', 'Draws: {0}'), ('$Win_Divination_Free', 'Free ({0})'),
 ('$Win_Act_Time', 'Take it from {0}/{1} {2}:00 to {3}/{4} {5}:00');
INSERT INTO "RefGuildLevel" ("Level", "MaxMemberAmount") VALUES (1, 20), (2, 25), (3, 30), (4, 35), (5, 40);
INSERT INTO "RefGuildDungeon" ("ID", "Name", "NeedLevel", "PreDungeonID", "Duration", "BossProgress", "CostDonate", "BossLevelID", "NormalLevelIDList", "DayRepeat", "DayRefreshTimes") VALUES
 (1, 'GuildDungeon_1', 10, 0, 3600, 7500, 100, 102, '101', 3, 1), (2, 'GuildDungeon_2', 10, 1, 3600, 7500, 200, 112, '111', 3, 1);
CREATE TABLE "RefGuildDungeonLevel" ("ID" INTEGER PRIMARY KEY, "PassMailID" INTEGER, "FightRewardDonate" INTEGER, "TotalRewardDonate" INTEGER, "DonateLimit" INTEGER, "PrepareTime" INTEGER, "CombatTime" INTEGER);
INSERT INTO "RefGuildDungeonLevel" ("ID", "PassMailID", "FightRewardDonate", "TotalRewardDonate", "DonateLimit", "PrepareTime", "CombatTime") VALUES (101, 0, 10, 100, 500, 60, 180), (102, 0, 20, 200, 500, 60, 180),
 (111, 0, 10, 100, 500, 60, 180), (112, 0, 20, 200, 500, 60, 180);
INSERT INTO "RefGeneral" ("Key", "Value") VALUES ('GuildDungeonCloseTime', '0'), ('GuildDungeonOpenTime', '0');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('GuildInviteMail', 'A guild invitation'), ('GuildInviteMail_Content', '{0} invites you into the guild {1}.'),
 ('Guild_Invite_Sure', 'Invite this player into your guild?'), ('GuildInviteSuccess', 'The invitation was sent.'), ('GuildInviteFail', 'The invitation could not be sent.'),
 ('GuildAcceptJoin_Success', 'You joined the guild.'), ('GuildAcceptJoin_Reject', 'You declined the invitation.'), ('InviteToGuildLog', '{0} invited {1} into the guild.'), ('GuildWarLogType_Obtain_Others_Stronghold', '{0} took {1}.');
INSERT INTO "RefFactor" ("Name", "Value") VALUES ('TD_SearchMineCost_Base', 100), ('TD_SearchMineCost_Adv', 50), ('TD_SearchMineCost_UpLim', 500);
UPDATE "RefVIP" SET "OpenMine_LimitNum" = 2 + "VIPLevel";
INSERT INTO "RefGuildBuildingLevel" ("ID", "Type", "Level", "DonateToNextLevel", "BuffLevel", "SkillID", "RewardID") VALUES
 (1, 'GBType_CopySchool', 1, 500, 1, 0, 0), (2, 'GBType_ArenaSchool', 1, 500, 1, 0, 0), (3, 'GBType_WelfareHouse', 1, 500, 1, 0, 0), (4, 'GBType_Shop', 1, 500, 1, 0, 0),
 (5, 'GBType_CopySchool', 2, 1000, 2, 0, 0), (6, 'GBType_ArenaSchool', 2, 1000, 2, 0, 0), (7, 'GBType_WelfareHouse', 2, 1000, 2, 0, 0), (8, 'GBType_Shop', 2, 1000, 2, 0, 0);
INSERT INTO "RefItem" ("ID", "Name", "Quality", "ItemType", "ItemID", "ItemUseType") VALUES (2101, 'Item_2101', 'Quality_White', 'Item', 0, 'Normal');
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Sell", "ConvertGuildDonate") VALUES (120, 'Item', 2101, 'Item_2101', 'Item_2101', 0, 30);
INSERT INTO "RefGuildStrongHoldQuality" ("Quality", "Icon", "Score", "RewardID", "DefenderCount", "SignupCount", "SignupCostDonate") VALUES
 ('Quality_Green', 'StrongHold_Green', 10, 1621, 3, 3, 100), ('Quality_Blue', 'StrongHold_Blue', 20, 1622, 4, 3, 200),
 ('Quality_Purple', 'StrongHold_Purple', 40, 1623, 5, 4, 400), ('Quality_Orange', 'StrongHold_Orange', 80, 1624, 6, 5, 800);
INSERT INTO "RefGuildWarRankPrize" ("ID", "Ranking", "MaxRanking", "RankLowerLimit", "RankUpperLimit", "MailID") VALUES (1, 1, 1, 1, 1, 1601), (2, 2, 3, 2, 3, 1602);
INSERT INTO "RefGuildSingleRankPrize" ("ID", "Ranking", "MaxRanking", "RankLowerLimit", "RankUpperLimit", "MailID") VALUES (1, 1, 10, 1, 10, 1611);
INSERT INTO "RefMail" ("MailID", "MailType", "Title", "MessageContent", "PrizeID", "PickUpTimeLimit", "ReadRemainTime") VALUES (1601, 'Prize', 'GuildWarRankMail', 'GuildWarRankMail', 1601, 0, 0),
 (1602, 'Prize', 'GuildWarRankMail', 'GuildWarRankMail', 1602, 0, 0), (1611, 'Prize', 'GuildWarSingleRankMail', 'GuildWarSingleRankMail', 1611, 0, 0);
INSERT INTO "RefReward" ("RewardID", "ItemList", "CountList") VALUES (1601, '1,2', '5000,50'), (1602, '1', '3000'), (1611, '1', '1000'),
 (1621, '1', '200'), (1622, '1', '400'), (1623, '1,2', '800,10'), (1624, '1,2', '1600,20');
INSERT INTO "RefGuildStrongHold" ("ID", "Name", "Quality", "EmptyLevelID", "PlunderLevelID") VALUES
 (1, 'StrongHold_1', 'Quality_Green', 601, 0), (2, 'StrongHold_2', 'Quality_Blue', 601, 0), (3, 'StrongHold_3', 'Quality_Orange', 601, 0);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES
 ('StrongHold_1', 'West Gate'), ('StrongHold_2', 'Old Mill'), ('StrongHold_3', 'Dragon Keep'), ('GuildDungeon_1', 'Monkey Den'), ('GuildDungeon_2', 'Ape Hall'),
 ('GuildJob_President', 'President'), ('GuildJob_Elder', 'Elder'), ('GuildJob_Member', 'Member');

INSERT INTO "RefLevel" ("ID", "LevelID", "Name", "Intro", "SceneName", "StaticPos", "BirthPos", "BossID", "Monsters", "Energy", "Reward",
 "ElementType", "LevelType", "DayRepeat") VALUES
 (101, 101, 'Level_101', 'Level_101_Intro', 'Level01', '0,0,8', '0,0,-6', 20001, '20002,20001', 6, 1001, 'Wind', 'NORMAL', 0),
 (102, 102, 'Level_102', 'Level_102_Intro', 'Level01', '0,0,8', '0,0,-6', 20003, '20003', 6, 1001, 'Fire', 'BOSS', 0),
 (111, 111, 'Level_111', 'Level_111_Intro', 'Level01', '0,0,8', '0,0,-6', 20001, '20002,20001', 6, 1001, 'Wind', 'None', 0),
 (112, 112, 'Level_112', 'Level_112_Intro', 'Level01', '0,0,8', '0,0,-6', 20003, '20003', 6, 1001, 'Fire', 'None', 0),
 (100000, 100000, 'Level_100000', 'Level_100000_Intro', 'Arena01', '0,0,8', '0,0,-6', 0, '', 0, 0, 'Wind', 'None', 0);

INSERT INTO "RefRefreshMob" ("ID", "DungeonID", "Group", "CreatWave", "MobID", "Pos", "Key", "Value", "CreatDelay") VALUES
 (10101, 101, 1, 0, '20002', '-2,0,4;2,0,4', 0, 0, 0),
 (10102, 101, 1, 0, '20002', '0,0,5', 0, 0, 500),
 (10103, 101, 1, 1, '20001', '0,0,6', 0, 0, 0),
 (10201, 102, 1, 0, '20003', '0,0,4', 0, 0, 0),
 (11101, 111, 1, 0, '20002', '-2,0,4;2,0,4', 0, 0, 0),
 (11102, 111, 1, 0, '20002', '0,0,5', 0, 0, 500),
 (11103, 111, 1, 1, '20001', '0,0,6', 0, 0, 0),
 (11201, 112, 1, 0, '20003', '0,0,4', 0, 0, 0);
INSERT INTO "RefMusic" ("Name", "FileName", "Delay") VALUES ('ui_fight_lose', 'ui_fight_lose', 0);
INSERT INTO "RefLevel" ("ID", "LevelID", "Name", "Intro", "SceneName", "StaticPos", "BirthPos", "BossID", "Monsters", "Energy", "Reward",
 "ElementType", "LevelType", "DayRepeat") VALUES
 (601, 601, 'Level_601', 'Level_601_Intro', 'Level01', '0,0,8', '0,0,-6', 0, '20002', 0, 0, 'Wind', 'None', 0);
INSERT INTO "RefRefreshMob" ("ID", "DungeonID", "Group", "CreatWave", "MobID", "Pos", "Key", "Value", "CreatDelay") VALUES
 (60101, 601, 1, 0, '20002', '0,0,4', 0, 0, 0);
INSERT INTO "RefLevel" ("ID", "LevelID", "Name", "Intro", "SceneName", "StaticPos", "BirthPos", "BossID", "Monsters", "Energy", "Reward",
 "ElementType", "LevelType", "DayRepeat") VALUES
 (201, 201, 'Level_201', 'Level_201_Intro', 'Level01', '0,0,8', '0,0,-6', 0, '20002', 0, 0, 'Wind', 'None', 0);
INSERT INTO "RefRefreshMob" ("ID", "DungeonID", "Group", "CreatWave", "MobID", "Pos", "Key", "Value", "CreatDelay") VALUES
 (20101, 201, 1, 0, '20002', '0,0,4', 0, 0, 0);
INSERT INTO "RefEndlessLevel" ("ID", "LevelID", "ConditionIDList", "Group", "GroupName", "IsBoss", "Difficulty", "Level") VALUES
 (1, 201, '1,2', 1, 'Tower_1', '0', 1, 1), (2, 201, '1,3', 2, 'Tower_2', '0', 1, 1);
INSERT INTO "RefLevelCondition" ("ID", "Condition", "ArgumentList", "Comment", "FailCondition", "GiveStar", "TeamLevel", "VipLevel") VALUES
 (1, 'Kill', '1', '', '0', '1', 0, 0), (2, 'LimitTime', '60', '', '0', '1', 0, 0), (3, 'Kill', '5', '', '1', '0', 0, 0),
 (4, 'Gender', 'Male,1101', '', '0', '0', 0, 0), (5, 'ProtectHpMore', '5000,10002', '', '0', '1', 0, 0);

INSERT INTO "RefCard" ("ID", "Name", "Description", "Icon", "StarLevel", "Quality", "ConnectionID", "ModelID", "IsAwaken", "FateID",
 "LeaderSkillID", "ActiveSkillID", "PassiveSkillID", "ConvergenceSkillID", "major", "ElementID", "CampType", "GenderType", "MonsterType",
 "CardLevel", "CardExp", "Attack", "GrowAttack", "Defense", "GrowDefense", "MaxHp", "GrowMaxHp", "WatchRange") VALUES
 (20001, 'Mob_20001', 'Mob_20001', 'Mob_20001', '1,1', 'Quality_Blue', 0, 11, 0, '', 0, 0, '', 0, 0, 'Wind', 'Eastern', 'Male', 'Boss', 1, 30, 60, 0, 20, 0, 900, 0, 800),
 (20002, 'Mob_20002', 'Mob_20002', 'Mob_20002', '1,1', 'Quality_Blue', 0, 12, 0, '', 0, 0, '', 0, 0, 'Wind', 'Eastern', 'Male', 'None', 1, 10, 30, 0, 10, 0, 300, 0, 800),
 (20003, 'Mob_20003', 'Mob_20003', 'Mob_20003', '1,1', 'Quality_Red', 0, 13, 0, '', 0, 0, '', 0, 0, 'Fire', 'Western', 'Male', 'Boss', 1, 50, 5000, 0, 500, 0, 500000, 0, 800);

INSERT INTO "RefMonsterDrop" ("DropId", "GiveBloodHpPer", "BloodType", "BloodHealNum", "BloodNum", "GiveEnergyHpPer", "EnergyType", "EnergyRecoveryNum", "EnergyNum") VALUES
 (20002, '2500', 'None', '2500', '1', '', 'Small', '1000', '1');
INSERT INTO "RefReward" ("RewardID", "ItemList", "CountList") VALUES (1001, '1', '300');
INSERT INTO "RefCrystalPrice" ("Times", "BuyEliteLevelChallengeCost", "BuyGWChallengeTimePrice", "BuyGloryArenaFight", "BuyLevelSweep", "BuyRichRiskDicePrice", "FateAwardRefresh", "FateDrawAward", "NormalGuardianCostGold", "RefreshArenaFightCDPrice", "RefreshArenaFightCountPrice", "RefreshGloryArenaFightCD", "SearchLevelFetchRewardPrice", "SearchLevelFetchTreasurePrice", "SpecialGuardianCostCrystal", "WorldBossInspiringPrice", "WorldBossInstantlyMassRevivePrice", "WorldBossInstantlyRevivePrice", "ThirdAnniversaryResetCost", "ThirdAnniversaryContinueCost", "BuyPuzzleLinkTimes") VALUES (0, 10, 10, 10, 10, 10, 10, 10, 1000, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10), (1, 20, 20, 20, 20, 20, 20, 20, 2000, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20), (2, 30, 30, 30, 30, 30, 30, 30, 3000, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30), (3, 40, 40, 40, 40, 40, 40, 40, 4000, 40, 40, 40, 40, 40, 40, 40, 40, 40, 40, 40, 40), (4, 50, 50, 50, 50, 50, 50, 50, 5000, 50, 50, 50, 50, 50, 50, 50, 50, 50, 50, 50, 50), (5, 60, 60, 60, 60, 60, 60, 60, 6000, 60, 60, 60, 60, 60, 60, 60, 60, 60, 60, 60, 60);
INSERT INTO "RefGuardian" ("ID", "CardIDList", "SkillUsePowerUnlock", "PassiveSkillIDList", "GuardianName", "Rating", "Fragment", "TeamValueType", "TeamBaseValue", "TeamGrowthValue", "TeamBuffUnlockGrade", "HP", "ATK", "DEF", "DamagePer", "DefensePer", "GrowHP", "GrowATK", "GrowDEF", "GrowDamagePer", "GrowDefensePer", "Model", "icon", "Description", "Effect") VALUES (1, '10001', '', '1101,1102,1101,1102,1101', 'Guardian', 'Quality_Blue', 10, 'MaxHp', '100', '10', '1', 1000, 100, 50, 0, 0, 100, 10, 5, 0, 0, '', '', '', ''),
 (2, '10002', '', '1102,1101,1102,1101,1102', 'Wolf', 'Quality_Blue', 10, 'Attack', '20', '2', '1', 800, 120, 40, 0, 0, 80, 12, 4, 0, 0, '', '', '', '');
INSERT INTO "RefGuardianLevel" ("Level", "LevelName", "Grade", "StarLevel", "UpgradeExp", "UnlockSkillCount", "BuffSkillID", "BuffSkillLevel") VALUES (1, '1', 1, 1, 100, 1, 0, 0), (2, '2', 1, 2, 200, 1, 0, 0),
 (3, '3', 2, 1, 300, 3, 0, 0), (4, '4', 2, 2, 400, 4, 0, 0), (5, '5', 3, 1, 0, 5, 0, 0);
INSERT INTO "RefGuardianTrainingCrit" ("TrainingType", "BaseExp") VALUES ('Normal', 10), ('Special', 50);
UPDATE "RefVIP" SET "DailyNormalTrainCount" = 5 + "VIPLevel", "DailySpecialTrainCount" = 2 + "VIPLevel";
INSERT INTO "RefGuardiangrowup" ("ID", "Rating", "Level", "CostItemList", "CostItemCount", "NeedLevel", "Fragment", "GrowthRate") VALUES (1, 'Quality_Blue', 0, '8', '5', 1, 10, 10000), (2, 'Quality_Blue', 1, '8', '10', 5, 20, 11000),
 (3, 'Quality_Blue', 2, '8', '15', 5, 30, 12000), (4, 'Quality_Blue', 3, '8', '20', 5, 40, 13000), (5, 'Quality_Blue', 4, '8', '25', 5, 50, 14000),
 (6, 'Quality_Blue', 5, '8', '30', 5, 60, 15000), (7, 'Quality_Blue', 6, '8', '35', 5, 70, 16000);
INSERT INTO "RefGuardianchip" ("ID", "Name", "Quality", "CardID", "BeastSoul", "Description") VALUES (1, 'Guardian', 'Quality_Blue', 10001, 1, ''), (2, 'Wolf', 'Quality_Blue', 10002, 1, '');
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Sell") VALUES (6, 'GuardianChip', 1, 'Guardian_1', 'Guardian', 10), (7, 'GuardianChip', 2, 'Guardian_2', 'Wolf', 10);
INSERT INTO "RefGuardiantame" ("ID", "Rating", "Level", "CostItemList", "CostItemCount", "NeedGrowLevel", "ShieldAddition") VALUES (1, 'Quality_Blue', 0, '1', '500', 1, 100), (2, 'Quality_Blue', 1, '1', '1000', 1, 200), (3, 'Quality_Blue', 2, '1', '1500', 2, 300);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('ChangeGuardianNameSuccess', 'The guardian has a new name.');
INSERT INTO "RefVersionFeatures" ("Id", "CN", "JP", "KR", "EN", "TW", "RU") VALUES ('jpBanVirtualMachine', 0, 1, 0, 0, 0, 0), ('jpCleanCache', 0, 1, 0, 0, 0, 0), ('openAccountMove', 0, 1, 0, 0, 0, 0);
UPDATE "RefVIP" SET "DailyEliteLevelRepeatLimit" = 3, "DailyEliteLevelResetRepeatLimit" = "VIPLevel";
INSERT INTO "RefGeneral" ("Key", "Value") VALUES ('OnceBuySweep', '2');
INSERT INTO "RefGeneral" ("Key", "Value") VALUES ('DungeonProtectTime', '600');
INSERT INTO "RefVersionFeatures" ("Id", "CN", "JP", "KR", "EN", "TW", "RU") VALUES ('openSweep', 1, 1, 1, 1, 1, 1), ('CanOpenFriendLeader', 1, 1, 1, 1, 1, 1), ('openMainFriendLeader', 1, 1, 1, 1, 1, 1);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('RechargeUnpaid', 'The purchase was not paid.'), ('RechargeFailed', 'The purchase failed.'), ('RechargeSuccess', 'The crystal was added.');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('WaringExchangeWhite', 'Enter a gift code.'), ('WaringExchangeSuccess', 'The gift was sent to you.'),
 ('WaringExchangeWrong', 'That gift code is not valid.'), ('WaringExchangeAgain', 'That gift code was already used.');

INSERT INTO "RefGuide" ("ID", "NextID", "BaseID", "RestrictLevel", "GroupCondition", "GroupConditionValue", "ReserveCard", "PauseGame", "BeginContidion", "BeginConditionValue",
 "EndContidion", "EndContidionValue", "GuideType", "DialogueID", "ClickWindow", "ClickWidget") VALUES
 (31, 32, 31, 0, 'OpenFriendsWindow', '', '', '0', 'WindowOpen', 'FriendWindow', 'GuideEnd', '31', 'Widget,Dialogue', 0, 'FriendWindow', 'Tabs/Btn_Requests'),
 (32, 0, 31, 0, '', '', '', '0', 'WindowOpen', 'FriendWindow', 'GuideEnd', '32', 'GuideWindow', 0, '', '');
INSERT INTO "RefNpcGuide" ("ID", "GuideGroupID", "PreID", "BeginCondition", "BeginConditionValue", "Dialogue") VALUES (1, 31, 0, 'GuideBegin', '31', 'Guide_FriendRequests');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('Guide_FriendRequests', 'Players who want to be your friends wait here.');
INSERT INTO "RefVersionFeatures" ("Id", "CN", "JP", "KR", "EN", "TW", "RU") VALUES ('openHelpSys', 1, 1, 1, 1, 1, 1), ('notificationSetting', 1, 1, 1, 1, 1, 1);
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Sell") VALUES (9, 'TeamExp', 0, 'TeamExp', 'TeamExp', 0);
INSERT INTO "RefHelpSystem" ("ID", "Title", "Content", "isLable") VALUES (1, 'Help_Game', '', '1'), (2, 'Help_Friends', 'Help_Friends_Text', '0');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('SysHelp', 'Help'), ('Help_Game', 'The game'), ('Help_Friends', 'Friends'),
 ('Help_Friends_Text', 'Friends give each other energy once a day.');
INSERT INTO "RefEquipWashConditions" ("WashType", "VipLevel", "TeamLevel", "Qualities") VALUES ('WashTypeNormal', 0, 1, 'Quality_Blue,Quality_Purple,Quality_Orange'),
 ('WashTypeAdvance', 0, 1, 'Quality_Blue,Quality_Purple,Quality_Orange'), ('WashTypeExtreme', 1, 10, 'Quality_Purple,Quality_Orange');
INSERT INTO "RefEquipWashCost" ("WashType", "Gold", "Crystal", "Items") VALUES ('WashTypeNormal', 100, 0, ''), ('WashTypeAdvance', 0, 10, '2001:1'), ('WashTypeExtreme', 0, 30, '');
INSERT INTO "RefEquipWashUpLimit" ("ID", "AttributeType", "Level", "Uplimit") VALUES (1, 'Attack', '0~100', 50), (2, 'Defend', '0~100', 30), (3, 'MaxHp', '0~100', 200);
INSERT INTO "RefFactor" ("Name", "Value") VALUES ('WorldBossInspiringDamagePercent', 500);
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Sell") VALUES (8, 'Item', 2002, 'Item_2002', 'Item_2002', 0);
INSERT INTO "RefItem" ("ID", "Name", "Quality", "ItemType", "ItemID", "ItemUseType") VALUES (2002, 'Item_2002', 'Quality_Green', 'None', 0, 'Normal');
INSERT INTO "RefReward" ("RewardID", "ItemList", "CountList") VALUES (1301, '1,2', '1000,10'), (1302, '1,2', '3000,30'), (1311, '1,2,4', '8000,200,2'), (1312, '1,2', '5000,100'), (1313, '1', '2000');
INSERT INTO "RefMail" ("MailID", "MailType", "Title", "MessageContent", "PrizeID", "PickUpTimeLimit", "ReadRemainTime") VALUES (1301, 'Prize', 'ArenaGradeMail', 'ArenaGradeMail', 1301, 0, 0), (1302, 'Prize', 'ArenaGradeMail', 'ArenaGradeMail', 1302, 0, 0), (1311, 'Prize', 'ArenaRankMail', 'ArenaRankMail', 1311, 0, 0), (1312, 'Prize', 'ArenaRankMail', 'ArenaRankMail', 1312, 0, 0), (1313, 'Prize', 'ArenaRankMail', 'ArenaRankMail', 1313, 0, 0);
INSERT INTO "RefHonourArenaRankingPrize" ("ID", "Ranking", "MaxRanking", "RankLowerLimit", "RankUpperLimit", "MailID") VALUES (1, 1, 1, 0, 0, 1311), (2, 2, 10, 0, 0, 1312);
INSERT INTO "RefArenaScoreGrade" ("ID", "Grades", "Ranking", "MaxRanking", "MailID") VALUES (1, 0, 0, 0, 1301), (2, 2, 0, 0, 1302);
INSERT INTO "RefArenaRankingPrize" ("ID", "Ranking", "MaxRanking", "RankLowerLimit", "RankUpperLimit", "MailID") VALUES (1, 1, 1, 1, 1, 1311), (2, 2, 10, 2, 10, 1312), (3, 11, 9999999, 11, 9999999, 1313);
INSERT INTO "RefUnlockFunction" ("UnlockType", "UnlockLevel", "NeedFunction") VALUES ('LadderArena', 10, 1);
INSERT INTO "RefLadderLevelLimit" ("Type", "LevelLowerLimit", "LevelUpperLimit") VALUES ('Easy', 1, 20), ('Normal', 21, 40), ('Hard', 41, 999);
INSERT INTO "RefLadderGrade" ("ID", "LadderLevel", "Type", "Season", "Name", "Icon", "Material", "DailyReward") VALUES
 (1, 1, 'Easy', 1, 'LadderGrade_1', 'Ladder_1', 'Ladder_1', 1301), (2, 2, 'Easy', 1, 'LadderGrade_2', 'Ladder_2', 'Ladder_2', 1302), (3, 3, 'Easy', 1, 'LadderGrade_3', 'Ladder_3', 'Ladder_3', 1312),
 (4, 1, 'Normal', 1, 'LadderGrade_1', 'Ladder_1', 'Ladder_1', 1302), (5, 2, 'Normal', 1, 'LadderGrade_2', 'Ladder_2', 'Ladder_2', 1312), (6, 3, 'Normal', 1, 'LadderGrade_3', 'Ladder_3', 'Ladder_3', 1311),
 (7, 1, 'Hard', 1, 'LadderGrade_1', 'Ladder_1', 'Ladder_1', 1312), (8, 2, 'Hard', 1, 'LadderGrade_2', 'Ladder_2', 'Ladder_2', 1311), (9, 3, 'Hard', 1, 'LadderGrade_3', 'Ladder_3', 'Ladder_3', 1311);
INSERT INTO "RefLadderSeasonPrize" ("ID", "Season", "Type", "RewardName", "MailID") VALUES (1, 1, 'Easy', 'LadderSeasonPrize_1', 1312), (2, 1, 'Normal', 'LadderSeasonPrize_1', 1311), (3, 1, 'Hard', 'LadderSeasonPrize_1', 1311);
INSERT INTO "RefTJArenaGrade" ("ID", "RewardID") VALUES (1, 1301), (2, 1302), (3, 1311);
INSERT INTO "RefGeneral" ("Key", "Value") VALUES ('TJArenaMaxWin', '9'), ('TJArenaMaxLose', '3');
UPDATE "RefVIP" SET "DailyArenaFightCount" = 5, "DailyArenaFightCanBuy" = 1 + "VIPLevel";
UPDATE "RefVIP" SET "EndlessRefreshCount" = 1 + "VIPLevel", "CanEndlessCleanSweep" = '1', "ImmediateEndlessCleanSweep" = '1';
INSERT INTO "RefEquipInfo" ("EquipId", "Name", "Description", "Icon", "Index", "Quality", "AttributeType", "BaseValue", "UpValue", "SuitID",
 "ConnectionID", "DecompositionID", "RaiseToRedID", "WashTypes") VALUES
 (20003, 'Equip_20003', 'Equip_20003', 'Equip_20003', 1, 'Quality_Purple', 'Attack', '80', '8', 0, 20004, 0, 100, ''),
 (20004, 'Equip_20004', 'Equip_20004', 'Equip_20004', 1, 'Quality_Red', 'Attack', '150', '15', 0, 0, 0, 0, '');
INSERT INTO "RefEquipRefine" ("ID", "NextId", "Consume", "Count", "AttributeType", "BaseValue", "UpValue") VALUES
 (1, 2, '1', '100', 'Attack', '10', '1'), (2, 3, '1', '200', 'Attack', '20', '2'), (3, 4, '1', '300', 'Attack', '30', '3'),
 (4, 5, '1', '400', 'Attack', '40', '4'), (5, 0, '1', '500', 'Attack', '50', '5'), (100, 0, '1', '1000', '', '', '');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('Equip_20003', 'Dusk Blade'), ('Equip_20004', 'Crimson Blade');
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Quality", "Sell") VALUES (303, 'Equip', 20003, 'Equip_20003', 'Equip_20003', 4, 0);

INSERT INTO "RefBossLevel" ("ID", "LevelID", "Name", "SceneName", "StaticPos", "BirthPos", "BOSSID", "Energy", "ElementType", "SingleReward") VALUES
 (1, 101, 'Level_101', 'Level01', '0,0,8', '0,0,-6', 20001, 6, 'Wind', 1001);
INSERT INTO "RefSearchLevel" ("ID", "NextID", "Name", "OpenLv", "LevelRewardTip", "BossRewardTip", "BossID", "Intro") VALUES
 (1, 2, 'SearchLevel_1', 10, 'SearchLevel_Reward', 'SearchLevel_BossReward', 20001, ''), (2, 0, 'SearchLevel_2', 12, 'SearchLevel_Reward', 'SearchLevel_BossReward', 20002, ''),
 (11, 0, 'Mob_20002', 0, '', '', 20002, 'SearchLevel_Guard'), (12, 0, 'Mob_20002', 0, '', '', 20002, 'SearchLevel_Guard'),
 (13, 0, 'Mob_20003', 0, '', '', 20003, 'SearchLevel_Guard'), (14, 0, 'Mob_20003', 0, '', '', 20003, 'SearchLevel_Guard'), (15, 0, 'Mob_20001', 0, '', '', 20001, 'SearchLevel_Boss');
INSERT INTO "RefSearchLevelReward" ("ID", "RewardType", "RewardTypeSS", "RewardTypeSSTip") VALUES (1, '2111,2112,2113', 2101, 'SearchLevel_Treasury'), (2, '2111,2112,2113', 2101, 'SearchLevel_Treasury');
INSERT INTO "RefReward" ("RewardID", "ItemList", "CountList") VALUES (2101, '1', '500'), (2111, '1', '100'), (2112, '1', '200'), (2113, '1', '300');
INSERT INTO "RefFactor" ("Name", "Value") VALUES ('BelowBloodPer', 20);
INSERT INTO "RefMail" ("MailID", "MailType", "Title", "MessageContent", "PrizeID", "PickUpTimeLimit", "ReadRemainTime") VALUES (1401, 'Prize', 'WorldBossRankMail', 'WorldBossRankMail', 1302, 0, 0),
 (1402, 'Prize', 'WorldBossRankMail', 'WorldBossRankMail', 1301, 0, 0), (1403, 'Prize', 'WorldBossRankMail', 'WorldBossRankMail', 1301, 0, 0), (1404, 'Prize', 'WorldBossKillMail', 'WorldBossKillMail', 1302, 0, 0);
INSERT INTO "RefMusic" ("Name", "FileName", "Delay") VALUES ('UI_luoshengmen_explore', 'UI_luoshengmen_explore', 0), ('UI_baoxiang_drop', 'UI_baoxiang_drop', 0);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('SearchLevel_1', 'The Sunken Palace'), ('SearchLevel_2', 'The Deep Palace'),
 ('SearchLevel_Reward', 'Its guards drop treasure'), ('SearchLevel_BossReward', 'Its master guards the treasury'),
 ('SearchLevel_Guard', 'A guard of the palace.'), ('SearchLevel_Treasury', 'The treasury holds gold'), ('SearchLevel_Boss', 'The master of the palace.');
INSERT INTO "RefEndlessLevel" ("ID", "LevelID", "ConditionIDList", "Group", "GroupName", "IsBoss", "Difficulty", "Level") VALUES
 (3, 201, '1', 3, 'Tower_3', '0', 1, 1), (4, 201, '1', 3, 'Tower_3', '0', 1, 2), (5, 201, '1,2,4', 3, 'Tower_3', '0', 1, 3), (6, 201, '1,5', 3, 'Tower_3', '0', 1, 4), (7, 201, '1', 3, 'Tower_3', '0', 1, 5);
INSERT INTO "RefTDMine" ("ID", "Type", "Icon", "UniformId", "OutputNumber", "Time", "Level", "Gate") VALUES (1, 'MineType_Gold', '', 1, 100, 3600, 301, 20003);
INSERT INTO "RefLevel" ("ID", "LevelID", "Name", "Intro", "SceneName", "StaticPos", "BirthPos", "BossID", "Monsters", "Energy", "Reward",
 "ElementType", "LevelType", "DayRepeat") VALUES
 (301, 301, 'Level_301', 'Level_301_Intro', 'Level01', '0,0,0', '-3,0,4;0,0,4;3,0,4', 0, '20002', 0, 0, 'Wind', 'None', 0),
 (70011, 70011, 'Level_70011', 'Level_70011_Intro', 'Level01', '0,0,0', 'pos_100', 0, '', 0, 0, 'Wind', 'None', 0);
INSERT INTO "RefRefreshMob" ("ID", "DungeonID", "Group", "CreatWave", "MobID", "Pos", "Key", "Value", "CreatDelay") VALUES
 (30101, 301, 1, 0, '20002', '0,0,12', 0, 0, 0), (30102, 301, 1, 1, '20002', '0,0,12', 0, 0, 0);
INSERT INTO "RefProduce" ("ID", "Desc", "BgIcon", "DungeonType") VALUES (1, 'Produce_1', '', 'Normal');
UPDATE "RefUniformItem" SET "ProduceIdList" = '1' WHERE "ID" IN (6, 7);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('Produce_1', 'Dropped in the levels');
INSERT INTO "RefFactor" ("Name", "Value") VALUES ('BeforeAwakeModelHideMillisecond', 500), ('AfterAwakeModelShowMillisecond', 1000),
 ('AfterAwakeModelHideMillisecond', 500);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('CARD_AWAKEN_NOT_ENOUGH_GOLD', 'Not enough gold to awaken the card.'),
 ('$Win_ActiveSkill_StageEffect', 'Stage {0}: '), ('skillLevel', 'Level {0}'), ('passiveSkillIdx', 'Passive skill {0}');
INSERT INTO "RefCard" ("ID", "Name", "Description", "Icon", "StarLevel", "Quality", "ConnectionID", "ModelID", "IsAwaken", "FateID",
 "LeaderSkillID", "ActiveSkillID", "PassiveSkillID", "ConvergenceSkillID", "major", "ElementID", "CampType", "GenderType", "MonsterType",
 "CardLevel", "CardExp", "Attack", "GrowAttack", "Defense", "GrowDefense", "MaxHp", "GrowMaxHp", "WatchRange") VALUES
 (5001, 'Card_10001', 'Card_10001', 'Hero_10001', '3,5', 'Quality_Orange', 0, 1, 0, '', 0, 1001, '', 0, 1, 'Wind', 'Eastern', 'Male', 'None', 1, 0, 120, 12, 60, 6, 1000, 100, 300),
 (5011, 'Card_10002', 'Card_10002', 'Hero_10002', '2,4', 'Quality_Purple', 0, 2, 0, '', 0, 1002, '', 0, 0, 'Fire', 'Western', 'Female', 'None', 1, 0, 140, 14, 40, 4, 800, 80, 600),
 (5012, 'Card_10003', 'Card_10003', 'Hero_10003', '2,4', 'Quality_Blue', 0, 3, 0, '', 0, 1001, '', 0, 0, 'Water', 'Eastern', 'Female', 'None', 1, 0, 80, 8, 50, 5, 900, 90, 500),
 (5013, 'Card_10004', 'Card_10004', 'Hero_10004', '4,6', 'Quality_Red', 0, 1, 0, '', 0, 1002, '', 0, 1, 'Wind', 'Eastern', 'Male', 'None', 1, 0, 200, 20, 100, 10, 2000, 200, 300),
 (5025, 'Mob_20001', 'Mob_20001', 'Mob_20001', '1,1', 'Quality_Blue', 0, 11, 0, '', 0, 0, '', 0, 0, 'Wind', 'Eastern', 'Male', 'Boss', 1, 30, 60, 0, 20, 0, 900, 0, 800);
INSERT INTO "RefLevel" ("ID", "LevelID", "Name", "Intro", "SceneName", "StaticPos", "BirthPos", "BossID", "Monsters", "Energy", "Reward",
 "ElementType", "LevelType", "DayRepeat") VALUES
 (401, 401, 'Level_401', 'Level_401_Intro', 'Level01', '0,0,8', '0,0,-6', 5025, '5025', 0, 0, 'Wind', 'None', 0);
INSERT INTO "RefRefreshMob" ("ID", "DungeonID", "Group", "CreatWave", "MobID", "Pos", "Key", "Value", "CreatDelay") VALUES (40101, 401, 1, 0, '5025', '0,0,6', 0, 0, 0);
INSERT INTO "RefTeach" ("ID", "TeachGroup", "TeachCommand", "CommandParam", "TriggerType", "TriggerParam", "EndType") VALUES
 (1, 1, 'Talk', 'Teach_1', 'Auto', 0, 'Click'), (2, 1, 'MoveToLeader', '1', 'Auto', 0, 'MoveEnd'), (3, 1, 'ReturnMain', '', 'Auto', 0, 'None');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('Teach_1', 'Your friends are coming: wait for them here.');
INSERT INTO "RefElementLevel" ("ID", "Element", "LevelID", "RewardList") VALUES (1, 'Fire', 501, '1301,1302');
INSERT INTO "RefLevel" ("ID", "LevelID", "Name", "Intro", "SceneName", "StaticPos", "BirthPos", "BossID", "Monsters", "Energy", "Reward",
 "ElementType", "LevelType", "DayRepeat") VALUES
 (501, 501, 'Level_501', 'Level_501_Intro', 'Level01', '0,0,8', '0,0,-6', 20002, '20002', 6, 1001, 'Fire', 'None', 0);
INSERT INTO "RefRefreshMob" ("ID", "DungeonID", "Group", "CreatWave", "MobID", "Pos", "Key", "Value", "CreatDelay") VALUES (50101, 501, 1, 0, '20002', '0,0,4', 0, 0, 0);
UPDATE "RefVIP" SET "ElementLevelCount" = 2;
INSERT INTO "RefGeneral" ("Key", "Value") VALUES ('FriendMaxFriendListNum', '50');
INSERT INTO "RefVersionFeatures" ("Id", "CN", "JP", "KR", "EN", "TW", "RU") VALUES ('openWorldChatFlag', 1, 1, 1, 1, 1, 1), ('openPrivateChatFlag', 1, 1, 1, 1, 1, 1), ('openGuildChatFlag', 1, 1, 1, 1, 1, 1), ('openSystemChatFlag', 1, 1, 1, 1, 1, 1);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('AddFriendError', 'That is your own name.'), ('AddBlackAlready', 'Already on your blacklist.'),
 ('OverMaxBlackListNum', 'Your blacklist holds at most {0} players.'), ('IsConfirmDelete', 'Delete {0} from your friends?'), ('LastLoginTime', 'Last seen {0}'),
 ('WallWndSenderName', '[b]{0} to you[-]'), ('WallWndSenderName2', '[b]You to {0}[-]'), ('GiveFriendFull', 'No more gifts today.'), ('GiveFriendFull1', 'No more gifts today.'),
 ('TodayPhysicalUpLimit', 'No more energy from friends today.'), ('FRIENDRESULT_SUCCESS', 'Friend request sent.'), ('PLAYER_NOT_EXISTS', 'No player by that name.'),
 ('PLAYER_IN_BLACKLIST', 'That player is on a blacklist.'), ('PLAYER_ALREADY_FRIEND', 'Already your friend.'), ('SELF_FRIENDS_FULL', 'Your friend list is full.'),
 ('PLAYER_FRIENDS_FULL', 'That player''s friend list is full.');
CREATE TABLE "RefTrialLevel" ("ID" INTEGER PRIMARY KEY, "TrialType" TEXT, "Difficulty" INTEGER, "LevelID" INTEGER, "RewardID" INTEGER);
INSERT INTO "RefTrialLevel" ("ID", "TrialType", "Difficulty", "LevelID", "RewardID") VALUES (1, 'HideAndSeek', 1, 101, 1301), (2, 'Nightmare', 1, 101, 1302);
INSERT INTO "RefTrialScoreRankPrize" ("ID", "ExpScore", "Exp", "GoldScore", "Gold") VALUES (1, 100, 50, 1000, 500), (2, 300, 100, 3000, 1000);
UPDATE "RefVIP" SET "DailyTrialLevelRepeatLimit" = 3;
INSERT INTO "RefModel" ("ID", "Name", "IconID", "NeedRunDust", "ModelPreviewSize", "MainPreviewSize", "FrontEffect", "BehindEffect", "ModelBackGround", "AttackSound", "CritSound", "SkillSound", "VictorySound") VALUES
 (12, 'Mob_20002', 'Mob_20002', '0', 1.0, 1.0, '', '', '', '', '', '', '');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('TrialRule1', 'Find the hidden ones before the time ends: each found scores.'),
 ('TrialRule2', 'Hurt the nightmare as much as you can: its damage scores.'), ('$TrialAtkTime', 'Fights left today: {0}');
INSERT INTO "RefPuzzleBoxScore" ("ID", "color", "index", "needScore", "rewardID") VALUES (1, 'Blue', 0, 10, 0), (2, 'Blue', 1, 30, 0), (3, 'Blue', 2, 60, 0), (4, 'Red', 0, 10, 0), (5, 'Red', 1, 30, 0), (6, 'Red', 2, 60, 0), (7, 'Purple', 0, 10, 0), (8, 'Purple', 1, 30, 0), (9, 'Purple', 2, 60, 0);
INSERT INTO "RefGuardian" ("ID", "CardIDList", "SkillUsePowerUnlock", "PassiveSkillIDList", "GuardianName", "Rating", "Fragment", "TeamValueType", "TeamBaseValue", "TeamGrowthValue", "TeamBuffUnlockGrade", "HP", "ATK", "DEF", "DamagePer", "DefensePer", "GrowHP", "GrowATK", "GrowDEF", "GrowDamagePer", "GrowDefensePer", "Model", "icon", "Description", "Effect") VALUES (1001, '10001', '', '1101', 'Puzzle', 'Quality_Blue', 0, 'MaxHp', '0', '0', '1', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', '', '', '');
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('threeMatchLinkTimes', 'Links: {0}'), ('threeMatchAllScore', 'Score: {0}'), ('threeMatchNPCTip3', 'Nice!'), ('threeMatchNPCTip4', 'Great!'), ('threeMatchNPCTip5', 'Superb!'), ('threeMatchNPCTip6', 'Amazing!'), ('threeMatchNPCTip7', 'Incredible!');
INSERT INTO "RefModel" ("ID", "Name", "IconID", "NeedRunDust", "ModelPreviewSize", "MainPreviewSize", "FrontEffect", "BehindEffect", "ModelBackGround", "AttackSound", "CritSound", "SkillSound", "VictorySound") VALUES (1200, 'Puzzle_Guardian', '', '0', 1, 1, '', '', '', '', '', '', '');
INSERT INTO "RefActivity" ("ID", "Type", "Size") VALUES (2017, 'RichRiskRank', 0);
INSERT INTO "RefUniformItem" ("ID", "ItemType", "ItemID", "IconID", "Name", "Sell") VALUES (10, 'Other', 0, 'RichRiskScore', 'RichRiskScore', 0);
INSERT INTO "RefRichRiskChapter" ("Chapter", "RewardId", "ChapterTitle", "ChapterDesc") VALUES (1, 'E1', 'RichRiskChapter1', ''), (2, 'E1', 'RichRiskChapter2', '');
INSERT INTO "RefRichRiskEvent" ("EventId", "EventType", "RewardId", "ObjectId", "EventIcon", "BuildIcon", "EventName", "EventDesc") VALUES ('P1', 'NodeType_Prize', 'P1', '', 'RichRisk_Prize', 'RichRisk_Build', 'RichRisk_Prize', 'RichRisk_Prize'), ('M1', 'NodeType_Store', '', '', 'RichRisk_Store', 'RichRisk_Build', 'RichRisk_Store', 'RichRisk_Store'), ('V1', 'NodeType_Event', '', '1001,1002,2001,2002', 'RichRisk_Event', 'RichRisk_Build', 'RichRisk_Event', 'RichRisk_Event');
INSERT INTO "RefRichRiskBuff" ("BuffId", "BuffType", "Value", "BuffDesc", "BuffName", "IconId", "Quality") VALUES (1001, 'MultiplePrize', 20000, 'RichRiskBuff1001', 'RichRiskBuff1001', 'Buff_1001', 2), (1002, 'MultiplePrize', 30000, 'RichRiskBuff1002', 'RichRiskBuff1002', 'Buff_1002', 3), (2001, 'MultipleScore', 20000, 'RichRiskBuff2001', 'RichRiskBuff2001', 'Buff_2001', 2), (2002, 'MultipleScore', 30000, 'RichRiskBuff2002', 'RichRiskBuff2002', 'Buff_2002', 3);
INSERT INTO "RefLanguage" ("Key", "Text") VALUES ('RichRiskScore', 'Score: {0}'), ('RichRiskChapter1', 'The first road'), ('RichRiskChapter2', 'The second road');
INSERT INTO "RefActivity" ("ID", "Type", "Size") VALUES (2018, 'TreasureKing', 0);
INSERT INTO "RefAnniversaryLevel" ("ID", "LevelID", "ConditionIDList", "Group", "GroupName", "IsBoss", "Difficulty", "Level") VALUES
 (1101, 1101, '1', 1, 'Anniversary_1', '0', 1, 1), (1102, 1102, '1', 1, 'Anniversary_1', '0', 1, 2), (1103, 1103, '1', 1, 'Anniversary_1', '0', 1, 3),
 (2101, 2101, '1', 2, 'Anniversary_2', '0', 1, 1), (2102, 2102, '1', 2, 'Anniversary_2', '0', 1, 2), (2103, 2103, '1', 2, 'Anniversary_2', '0', 1, 3);
INSERT INTO "RefLevel" ("ID", "LevelID", "Name", "Intro", "SceneName", "StaticPos", "BirthPos", "BossID", "Monsters", "Energy", "Reward",
 "ElementType", "LevelType", "DayRepeat") VALUES
 (1101, 1101, 'Level_1101', 'Level_1101_Intro', 'Level01', '0,0,8', '0,0,-6', 0, '20002', 0, 0, 'Wind', 'None', 0),
 (1102, 1102, 'Level_1102', 'Level_1102_Intro', 'Level01', '0,0,8', '0,0,-6', 0, '20002', 0, 0, 'Wind', 'None', 0),
 (1103, 1103, 'Level_1103', 'Level_1103_Intro', 'Level01', '0,0,8', '0,0,-6', 0, '20002', 0, 0, 'Wind', 'None', 0),
 (2101, 2101, 'Level_2101', 'Level_2101_Intro', 'Level01', '0,0,8', '0,0,-6', 0, '20002', 0, 0, 'Wind', 'None', 0),
 (2102, 2102, 'Level_2102', 'Level_2102_Intro', 'Level01', '0,0,8', '0,0,-6', 0, '20002', 0, 0, 'Wind', 'None', 0),
 (2103, 2103, 'Level_2103', 'Level_2103_Intro', 'Level01', '0,0,8', '0,0,-6', 0, '20002', 0, 0, 'Wind', 'None', 0);
INSERT INTO "RefRefreshMob" ("ID", "DungeonID", "Group", "CreatWave", "MobID", "Pos", "Key", "Value", "CreatDelay") VALUES
 (110101, 1101, 1, 0, '20002', '0,0,4', 0, 0, 0), (110201, 1102, 1, 0, '20002', '0,0,4', 0, 0, 0), (110301, 1103, 1, 0, '20002', '0,0,4', 0, 0, 0),
 (210101, 2101, 1, 0, '20002', '0,0,4', 0, 0, 0), (210201, 2102, 1, 0, '20002', '0,0,4', 0, 0, 0), (210301, 2103, 1, 0, '20002', '0,0,4', 0, 0, 0);
INSERT INTO "RefMusic" ("Name", "FileName", "Delay") VALUES ('ui_fight_win', 'ui_fight_win', 0);
