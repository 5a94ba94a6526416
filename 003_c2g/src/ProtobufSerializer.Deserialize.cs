/*
 * Maps an integer key to one of several hundred concrete message types and reads that type from a
 * protobuf-net ProtoReader. The single method overrides the TypeModel hook. Its switch casts the
 * caller's value to the type owned by the key and passes value and reader to the Read overload for
 * that type. For keys 714 to 758 it instead calls a method whose name is the key itself. Keys run
 * without a gap from 0 to 790, written as block times 128 plus an offset, and are laid out by
 * namespace: c2a, then c2g C_ and S_ names, then core; no state is kept between calls, and any
 * other key gives null.
 */
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Overrides the TypeModel member that reads one object for a given model key. key alone
    /// selects the concrete type, and value is an instance of that type or null. source is passed
    /// on unchanged, so the chosen reader takes bytes from wherever the reader currently stands.
    /// This method reads no bytes itself and touches no fields, so its result depends only on key,
    /// value and the selected reader. protected internal lets code in derived classes, TypeModel's
    /// own included, and code in the same assembly call it.
    /// </summary>
    protected internal override object Deserialize(int key, object value, ProtoReader source)
    {
        // Every label is a constant expression block*128+offset with offsets 0 to 127, so the key
        // equals block times 128 plus offset; for example (3*128)+46 is 430. Blocks 0 to 5 are
        // full (768 keys) and block 6 holds offsets 0 to 22, giving 791 cases that cover 0 to 790
        // with no gap. The blocks only shape how the numbers are written: the namespace changes
        // fall at 24 and 645, not on block edges. C# rejects duplicate constant labels, so a
        // repeated key would not compile.
        switch(key)
        {
            // Keys 0 to 23 belong to namespace c2a: eleven A_ types at 0 to 10, then thirteen R_
            // types at 11 to 23. Key 0 is (0*128)+0, the lowest key the switch accepts.
            case (0 * 128) + 0:
                // The explicit cast does two jobs. It fixes the static argument type, so C# picks
                // the Read overload for A_AccountMoveIn.data at compile time. It also checks value
                // at run time, so an instance of another type throws InvalidCastException before
                // any byte is read. Every Read case below casts the same way, so a key must always
                // arrive with a value of its own type, and whatever Read returns leaves the method
                // typed as object.
                return Read((global::c2a.A_AccountMoveIn.data)value, source);
            case (0 * 128) + 1:
                return Read((global::c2a.A_AccountRemove.data)value, source);
            // A_ClientVersion at 2 and R_ClientVersion at 13 are 11 apart, the same gap as
            // A_AccountMoveIn (0) and R_AccountMoveIn (11), because no unmatched R_ type lies
            // between them yet.
            case (0 * 128) + 2:
                return Read((global::c2a.A_ClientVersion.data)value, source);
            case (0 * 128) + 3:
                return Read((global::c2a.A_LoadLastLoginServerId.data)value, source);
            // A_Login is key 4 and R_Login is key 16, a gap of 12 rather than 11, because
            // R_Kickout at 14 has no A_ namesake and pushes every later R_ key up by one. So no
            // fixed distance links an A_ key to its R_ namesake.
            case (0 * 128) + 4:
                return Read((global::c2a.A_Login.data)value, source);
            case (0 * 128) + 5:
                return Read((global::c2a.A_SaveLastLoginServerId.data)value, source);
            case (0 * 128) + 6:
                return Read((global::c2a.A_ServerInfo.data)value, source);
            case (0 * 128) + 7:
                return Read((global::c2a.A_ServerList.data)value, source);
            // A_ServerVersion is key 8. The suffix ServerVersion occurs four times:
            // c2a.A_ServerVersion 8, c2a.R_ServerVersion 20, c2g.C_ServerVersion (1*128)+116 = 244
            // and c2g.S_ServerVersion (4*128)+65 = 577. These are separate types with separate
            // keys. The global:: prefix makes each name resolve from the root namespace, so a
            // nested namespace or type called c2a, c2g or core cannot capture it.
            case (0 * 128) + 8:
                return Read((global::c2a.A_ServerVersion.data)value, source);
            // A_UsernameCheck is 9 and R_UsernameCheck is 22, a gap of 13. Both R_Kickout (14) and
            // R_SystemMessage (21) lie between the runs, each adding one to the starting gap of
            // 11.
            case (0 * 128) + 9:
                return Read((global::c2a.A_UsernameCheck.data)value, source);
            case (0 * 128) + 10:
                return Read((global::c2a.A_UserRegistration.data)value, source);
            // The R_ run starts at 11, right after the last A_ key at 10. There are thirteen R_
            // types against eleven A_ types, since R_Kickout and R_SystemMessage have no A_ type
            // with the same suffix in this table.
            case (0 * 128) + 11:
                return Read((global::c2a.R_AccountMoveIn.data)value, source);
            case (0 * 128) + 12:
                return Read((global::c2a.R_AccountRemove.data)value, source);
            case (0 * 128) + 13:
                return Read((global::c2a.R_ClientVersion.data)value, source);
            // R_Kickout at 14 is a different type from c2g.S_Kickout at (3*128)+46 = 430. The
            // namespace, not the short name, decides which Read overload runs.
            case (0 * 128) + 14:
                return Read((global::c2a.R_Kickout.data)value, source);
            case (0 * 128) + 15:
                return Read((global::c2a.R_LoadLastLoginServerId.data)value, source);
            case (0 * 128) + 16:
                return Read((global::c2a.R_Login.data)value, source);
            case (0 * 128) + 17:
                return Read((global::c2a.R_SaveLastLoginServerId.data)value, source);
            case (0 * 128) + 18:
                return Read((global::c2a.R_ServerInfo.data)value, source);
            case (0 * 128) + 19:
                return Read((global::c2a.R_ServerList.data)value, source);
            case (0 * 128) + 20:
                return Read((global::c2a.R_ServerVersion.data)value, source);
            // R_SystemMessage at 21 is likewise separate from c2g.S_SystemMessage at (4*128)+80 =
            // 592.
            case (0 * 128) + 21:
                return Read((global::c2a.R_SystemMessage.data)value, source);
            case (0 * 128) + 22:
                return Read((global::c2a.R_UsernameCheck.data)value, source);
            // R_UserRegistration at 23 closes the c2a range. Every type from the next key through
            // 644 comes from namespace c2g.
            case (0 * 128) + 23:
                return Read((global::c2a.R_UserRegistration.data)value, source);
            // C_ types run from 24 to (2*128)+15 = 271, which is 248 keys spanning the end of
            // block 0, all of block 1 and the start of block 2. Within the run the names are
            // ordered alphabetically with letter case ignored, as C_CardchipList (46) before
            // C_CardChipSolve (47) shows. A type added in name order would shift every later key
            // up by one.
            case (0 * 128) + 24:
                return Read((global::c2g.C_AcceptEntertainPrize.data)value, source);
            // C_AcceptEntertainPrize is 24 and S_AcceptEntertainPrize is (2*128)+16 = 272, a gap
            // of exactly 248, the length of the C_ run. The first three S_ types pair one to one
            // with the first three C_ types.
            case (0 * 128) + 25:
                return Read((global::c2g.C_AcceptRequest.data)value, source);
            // C_AcceptRequest 25 and S_AcceptRequest 273 keep the gap of 248, as do
            // C_AccountMoveOut 26 and S_AccountMoveOut 274.
            case (0 * 128) + 26:
                return Read((global::c2g.C_AccountMoveOut.data)value, source);
            // C_AddToBlacklist is 27 but S_AddToBlacklist is (2*128)+35 = 291, a gap of 264. The
            // sixteen S_ keys 275 to 290, S_AccumRechargeCardPanel through S_AddSpar, have no C_
            // namesake. Pairs drift apart as the S_ run goes on, so a C_ key cannot be turned into
            // its S_ key by adding a constant.
            case (0 * 128) + 27:
                return Read((global::c2g.C_AddToBlacklist.data)value, source);
            case (0 * 128) + 28:
                return Read((global::c2g.C_AllRefreshDailyValue.data)value, source);
            case (0 * 128) + 29:
                return Read((global::c2g.C_AppStoreScoreRequest.data)value, source);
            case (0 * 128) + 30:
                return Read((global::c2g.C_AppStoreScoreSubmit.data)value, source);
            case (0 * 128) + 31:
                return Read((global::c2g.C_BattleTeam.data)value, source);
            // C_BattleTeam 31 and S_BattleTeam (2*128)+39 = 295 are still 264 apart, because
            // S_AllRefreshDailyValue and the two S_AppStoreScore types between them all have C_
            // namesakes at 28 to 30.
            case (0 * 128) + 32:
                return Read((global::c2g.C_BeginArenaFight.data)value, source);
            case (0 * 128) + 33:
                return Read((global::c2g.C_BeginTJArenaFight.data)value, source);
            case (0 * 128) + 34:
                return Read((global::c2g.C_BossLevelDamageList.data)value, source);
            // C_BossLevelList is 35 while S_BossLevelList is (2*128)+45 = 301, a gap of 266.
            // S_BossLevelInfo (299) and S_BossLevelInfoForPrize (300) come first and have no C_
            // namesake. Their core namesakes BossLevelInfo.data and BossLevelInfoForPrize.data are
            // further distinct types at 650 and 651.
            case (0 * 128) + 35:
                return Read((global::c2g.C_BossLevelList.data)value, source);
            case (0 * 128) + 36:
                return Read((global::c2g.C_BossLevelListForRewards.data)value, source);
            // C_BuyActivity to C_BuyVipPrivateGift fill keys 37 to 44. S_BuyActivity to
            // S_BuyVipPrivateGift fill (2*128)+47 to +54, keys 303 to 310, with the same eight
            // suffixes in the same order, so the gap stays at 266 throughout these runs.
            case (0 * 128) + 37:
                return Read((global::c2g.C_BuyActivity.data)value, source);
            case (0 * 128) + 38:
                return Read((global::c2g.C_BuyGold.data)value, source);
            case (0 * 128) + 39:
                return Read((global::c2g.C_BuyInvestmentFund.data)value, source);
            case (0 * 128) + 40:
                return Read((global::c2g.C_BuySkillPoint.data)value, source);
            case (0 * 128) + 41:
                return Read((global::c2g.C_BuyStoreGoods.data)value, source);
            case (0 * 128) + 42:
                return Read((global::c2g.C_BuySweepTimes.data)value, source);
            case (0 * 128) + 43:
                return Read((global::c2g.C_BuyTokens.data)value, source);
            case (0 * 128) + 44:
                return Read((global::c2g.C_BuyVipPrivateGift.data)value, source);
            // From C_CardAwaken (45) to C_CardUpgradeSkill (56) the C_ run is twelve keys, but the
            // S_Card stretch 311 to 326 is sixteen. S_CardExpChange, S_CardLevelChange,
            // S_CardQualityChange and S_CardStarLevelChange have no C_ namesake, so
            // C_CardStarLevelUp 55 and S_CardStarLevelUp 325 end up 270 apart.
            case (0 * 128) + 45:
                return Read((global::c2g.C_CardAwaken.data)value, source);
            // Ignoring case, "Cardchip" equals "CardChip", so List sorts before Solve. An ordering
            // by character code would have put the capital C first and swapped keys 46 and 47.
            case (0 * 128) + 46:
                return Read((global::c2g.C_CardchipList.data)value, source);
            case (0 * 128) + 47:
                return Read((global::c2g.C_CardChipSolve.data)value, source);
            // Three types share the suffix CardInfo: C_CardInfo at 48, S_CardInfo at (2*128)+59 =
            // 315 and core.CardInfo.data at (5*128)+14 = 654. Passing an instance of one under
            // another's key fails at the cast.
            case (0 * 128) + 48:
                return Read((global::c2g.C_CardInfo.data)value, source);
            case (0 * 128) + 49:
                return Read((global::c2g.C_CardList.data)value, source);
            case (0 * 128) + 50:
                return Read((global::c2g.C_CardQualityUp.data)value, source);
            case (0 * 128) + 51:
                return Read((global::c2g.C_CardQualityUpWithRune.data)value, source);
            case (0 * 128) + 52:
                return Read((global::c2g.C_CardRankUp.data)value, source);
            case (0 * 128) + 53:
                return Read((global::c2g.C_CardRebirth.data)value, source);
            case (0 * 128) + 54:
                return Read((global::c2g.C_CardSolve.data)value, source);
            case (0 * 128) + 55:
                return Read((global::c2g.C_CardStarLevelUp.data)value, source);
            case (0 * 128) + 56:
                return Read((global::c2g.C_CardUpgradeSkill.data)value, source);
            case (0 * 128) + 57:
                return Read((global::c2g.C_ChangeArenaCardTeam.data)value, source);
            case (0 * 128) + 58:
                return Read((global::c2g.C_ChangeEndlessCardTeam.data)value, source);
            case (0 * 128) + 59:
                return Read((global::c2g.C_ChangeOrderInTeam.data)value, source);
            case (0 * 128) + 60:
                return Read((global::c2g.C_ChangePlayerIcon.data)value, source);
            // C_Chat is 61 and S_Chat is (2*128)+75 = 331, a gap of 270. S_ChatNotify at 332
            // follows it with no C_ namesake.
            case (0 * 128) + 61:
                return Read((global::c2g.C_Chat.data)value, source);
            case (0 * 128) + 62:
                return Read((global::c2g.C_ChgGuildDesc.data)value, source);
            case (0 * 128) + 63:
                return Read((global::c2g.C_ChgGuildIcon.data)value, source);
            case (0 * 128) + 64:
                return Read((global::c2g.C_ChgMemberJob.data)value, source);
            case (0 * 128) + 65:
                return Read((global::c2g.C_CleanSweeping.data)value, source);
            // C_ClientData is 66 and C_UpdateClientData is (2*128)+7 = 263. Their S_ namesakes sit
            // at (2*128)+81 = 337 and (4*128)+98 = 610.
            case (0 * 128) + 66:
                return Read((global::c2g.C_ClientData.data)value, source);
            case (0 * 128) + 67:
                return Read((global::c2g.C_CommitBossFight.data)value, source);
            case (0 * 128) + 68:
                return Read((global::c2g.C_CommitElemLevel.data)value, source);
            case (0 * 128) + 69:
                return Read((global::c2g.C_CommitEndlessFight.data)value, source);
            case (0 * 128) + 70:
                return Read((global::c2g.C_CommitFight.data)value, source);
            case (0 * 128) + 71:
                return Read((global::c2g.C_CommitTJArenaFightResult.data)value, source);
            case (0 * 128) + 72:
                return Read((global::c2g.C_CommitTrialFight.data)value, source);
            case (0 * 128) + 73:
                return Read((global::c2g.C_CompleteFriendShare.data)value, source);
            case (0 * 128) + 74:
                return Read((global::c2g.C_CompositeItem.data)value, source);
            case (0 * 128) + 75:
                return Read((global::c2g.C_CreateGuild.data)value, source);
            case (0 * 128) + 76:
                return Read((global::c2g.C_CreateRole.data)value, source);
            case (0 * 128) + 77:
                return Read((global::c2g.C_CrystalGoodsList.data)value, source);
            // C_DebugEnterBossLevel 78 and C_DebugLogin 79 pair with S_DebugEnterBossLevel
            // (2*128)+95 = 351 and S_DebugLogin 352. Like every other key, they are accepted with
            // no condition attached.
            case (0 * 128) + 78:
                return Read((global::c2g.C_DebugEnterBossLevel.data)value, source);
            case (0 * 128) + 79:
                return Read((global::c2g.C_DebugLogin.data)value, source);
            case (0 * 128) + 80:
                return Read((global::c2g.C_DelCard.data)value, source);
            // The five C_Del types at 80 to 84 face nineteen S_Del types at (2*128)+97 to +115,
            // keys 353 to 371. Most of those S_Del names, such as S_DelBossLevelInfo or
            // S_DelRuneList, have no C_ namesake.
            case (0 * 128) + 81:
                return Read((global::c2g.C_DelFriend.data)value, source);
            case (0 * 128) + 82:
                return Read((global::c2g.C_DelFriendRequest.data)value, source);
            case (0 * 128) + 83:
                return Read((global::c2g.C_DelFromBlacklist.data)value, source);
            case (0 * 128) + 84:
                return Read((global::c2g.C_DelLevelProgress.data)value, source);
            case (0 * 128) + 85:
                return Read((global::c2g.C_DissoveGuild.data)value, source);
            case (0 * 128) + 86:
                return Read((global::c2g.C_DrawRandomCardInfo.data)value, source);
            case (0 * 128) + 87:
                return Read((global::c2g.C_DrawRandomCards.data)value, source);
            // The suffix EncryptedData occurs three times: C_EncryptedData 88, S_EncryptedData
            // (2*128)+119 = 375 and core.EncryptedData.data (5*128)+26 = 666. Each has its own
            // Read overload, chosen by the cast.
            case (0 * 128) + 88:
                return Read((global::c2g.C_EncryptedData.data)value, source);
            case (0 * 128) + 89:
                return Read((global::c2g.C_EnhanceEquip.data)value, source);
            case (0 * 128) + 90:
                return Read((global::c2g.C_EnterBossLevel.data)value, source);
            case (0 * 128) + 91:
                return Read((global::c2g.C_EnterElemLevel.data)value, source);
            case (0 * 128) + 92:
                return Read((global::c2g.C_EnterEndless.data)value, source);
            // C_EnterGame is 93 and S_EnterGame is (2*128)+124 = 380. C_CreateRole at 76 and
            // S_CreateRole at (2*128)+93 = 349 show a different gap, 273, because the unmatched S_
            // entries before each pair differ.
            case (0 * 128) + 93:
                return Read((global::c2g.C_EnterGame.data)value, source);
            case (0 * 128) + 94:
                return Read((global::c2g.C_EnterLevel.data)value, source);
            case (0 * 128) + 95:
                return Read((global::c2g.C_EntertainCode.data)value, source);
            case (0 * 128) + 96:
                return Read((global::c2g.C_EnterTrialLevel.data)value, source);
            // C_EquipchipList 97 and C_EquipChipSolve 98 repeat the case-ignoring order seen at 46
            // and 47. S_EquipchipList opens block 3 at 384.
            case (0 * 128) + 97:
                return Read((global::c2g.C_EquipchipList.data)value, source);
            case (0 * 128) + 98:
                return Read((global::c2g.C_EquipChipSolve.data)value, source);
            case (0 * 128) + 99:
                return Read((global::c2g.C_EquipList.data)value, source);
            case (0 * 128) + 100:
                return Read((global::c2g.C_EquipRebirth.data)value, source);
            case (0 * 128) + 101:
                return Read((global::c2g.C_EquipSolve.data)value, source);
            case (0 * 128) + 102:
                return Read((global::c2g.C_ExchangeSpar.data)value, source);
            case (0 * 128) + 103:
                return Read((global::c2g.C_FestivalCollect.data)value, source);
            case (0 * 128) + 104:
                return Read((global::c2g.C_FestivalCollectRequest.data)value, source);
            // C_FetchAccumRechargeAward to C_FetchTJArenaGift fill 105 to 114. The ten S_Fetch
            // types fill (3*128)+9 to +18, keys 393 to 402, with matching suffixes, so each pair
            // here is 288 apart.
            case (0 * 128) + 105:
                return Read((global::c2g.C_FetchAccumRechargeAward.data)value, source);
            case (0 * 128) + 106:
                return Read((global::c2g.C_FetchAccumRechargeCardAward.data)value, source);
            case (0 * 128) + 107:
                return Read((global::c2g.C_FetchClientUpdateAward.data)value, source);
            case (0 * 128) + 108:
                return Read((global::c2g.C_FetchInvestmentIncome.data)value, source);
            case (0 * 128) + 109:
                return Read((global::c2g.C_FetchNewServer7DayAward.data)value, source);
            case (0 * 128) + 110:
                return Read((global::c2g.C_FetchOnceRechargeAward.data)value, source);
            case (0 * 128) + 111:
                return Read((global::c2g.C_FetchOnlineAward.data)value, source);
            case (0 * 128) + 112:
                return Read((global::c2g.C_FetchPreRechargeGift.data)value, source);
            case (0 * 128) + 113:
                return Read((global::c2g.C_FetchQuickenLevelUpGift.data)value, source);
            case (0 * 128) + 114:
                return Read((global::c2g.C_FetchTJArenaGift.data)value, source);
            // C_FightPowerCompeteClose 115 and S_FightPowerCompeteClose (3*128)+19 = 403 keep the
            // gap of 288, which holds through C_FinishSweepEndless 119 and S_FinishSweepEndless
            // 407.
            case (0 * 128) + 115:
                return Read((global::c2g.C_FightPowerCompeteClose.data)value, source);
            case (0 * 128) + 116:
                return Read((global::c2g.C_FightPowerCompeteInfo.data)value, source);
            case (0 * 128) + 117:
                return Read((global::c2g.C_FightPowerCompeteRankAccept.data)value, source);
            case (0 * 128) + 118:
                return Read((global::c2g.C_FightWorldBoss.data)value, source);
            case (0 * 128) + 119:
                return Read((global::c2g.C_FinishSweepEndless.data)value, source);
            // C_FriendList is 120 and S_FriendList is (3*128)+25 = 409, a gap of 289. That is one
            // more than the Fetch pairs because S_FlameGoldRankPanel at 408 has no C_ namesake.
            case (0 * 128) + 120:
                return Read((global::c2g.C_FriendList.data)value, source);
            case (0 * 128) + 121:
                return Read((global::c2g.C_FriendRequestList.data)value, source);
            case (0 * 128) + 122:
                return Read((global::c2g.C_GetCommissionInfo.data)value, source);
            case (0 * 128) + 123:
                return Read((global::c2g.C_GetTJArenaDefenders.data)value, source);
            case (0 * 128) + 124:
                return Read((global::c2g.C_GiftExchange.data)value, source);
            case (0 * 128) + 125:
                return Read((global::c2g.C_GiveFriendshipTo.data)value, source);
            case (0 * 128) + 126:
                return Read((global::c2g.C_GivePrize.data)value, source);
            // C_GiveUpTJArenaFight is offset 127, the last of block 0. The next C_ type continues
            // at 128 with no break in numbering.
            case (0 * 128) + 127:
                return Read((global::c2g.C_GiveUpTJArenaFight.data)value, source);
            // Key 128 = (1*128)+0. C_GMCmd comes after C_GiveUpTJArenaFight because case is
            // ignored ("gi" before "gm"); by character code, capital M would sort before i. Its S_
            // namesake S_GMCmd is (3*128)+34 = 418.
            case (1 * 128) + 0:
                return Read((global::c2g.C_GMCmd.data)value, source);
            case (1 * 128) + 1:
                return Read((global::c2g.C_GuildLvUp.data)value, source);
            case (1 * 128) + 2:
                return Read((global::c2g.C_GuildWorship.data)value, source);
            case (1 * 128) + 3:
                return Read((global::c2g.C_GuildWorshipRewardInfo.data)value, source);
            case (1 * 128) + 4:
                return Read((global::c2g.C_HireMercenary.data)value, source);
            case (1 * 128) + 5:
                return Read((global::c2g.C_InstantlyReviveAndFightBoss.data)value, source);
            case (1 * 128) + 6:
                return Read((global::c2g.C_InviteFriendsFightBoss.data)value, source);
            // C_IosNotifyBuyCrystal is (1*128)+7 = 135 and pairs with S_IosNotifyBuyCrystal
            // (3*128)+44 = 428. C_NotifyBuyCrystal at 157 pairs with S_NotifyBuyCrystal at 457,
            // which is followed by S_NotifyBuyCrystalResult at 458 with no C_ namesake.
            case (1 * 128) + 7:
                return Read((global::c2g.C_IosNotifyBuyCrystal.data)value, source);
            case (1 * 128) + 8:
                return Read((global::c2g.C_ItemList.data)value, source);
            case (1 * 128) + 9:
                return Read((global::c2g.C_LeaveGuild.data)value, source);
            case (1 * 128) + 10:
                return Read((global::c2g.C_LevelCompeteClose.data)value, source);
            case (1 * 128) + 11:
                return Read((global::c2g.C_LevelCompeteInfo.data)value, source);
            case (1 * 128) + 12:
                return Read((global::c2g.C_LevelCompeteRankAccept.data)value, source);
            // C_LevelGift_Fetch (1*128)+13 = 141 and C_LevelGift_Panel 142 keep their underscores.
            // Their S_ namesakes are at (3*128)+54 = 438 and 439.
            case (1 * 128) + 13:
                return Read((global::c2g.C_LevelGift_Fetch.data)value, source);
            case (1 * 128) + 14:
                return Read((global::c2g.C_LevelGift_Panel.data)value, source);
            case (1 * 128) + 15:
                return Read((global::c2g.C_LevelProgressList.data)value, source);
            // The ten C_Load types fill (1*128)+16 to +25, keys 144 to 153. The ten S_Load types
            // fill (3*128)+59 to +68, keys 443 to 452, with the same suffixes in the same order,
            // so every pair here is 299 apart.
            case (1 * 128) + 16:
                return Read((global::c2g.C_LoadAchieveList.data)value, source);
            case (1 * 128) + 17:
                return Read((global::c2g.C_LoadAchievePrizeList.data)value, source);
            case (1 * 128) + 18:
                return Read((global::c2g.C_LoadActiveCode.data)value, source);
            case (1 * 128) + 19:
                return Read((global::c2g.C_LoadCardManual.data)value, source);
            case (1 * 128) + 20:
                return Read((global::c2g.C_LoadClientGuide.data)value, source);
            case (1 * 128) + 21:
                return Read((global::c2g.C_LoadMailList.data)value, source);
            case (1 * 128) + 22:
                return Read((global::c2g.C_LoadRecentChatRecords.data)value, source);
            case (1 * 128) + 23:
                return Read((global::c2g.C_LoadSacrificeList.data)value, source);
            case (1 * 128) + 24:
                return Read((global::c2g.C_LoadSignInInfo.data)value, source);
            case (1 * 128) + 25:
                return Read((global::c2g.C_LoadTaskList.data)value, source);
            // C_LoginPrize 154 and C_Logout 155 pair with S_LoginPrize (3*128)+69 = 453 and
            // S_Logout 454, still 299 apart.
            case (1 * 128) + 26:
                return Read((global::c2g.C_LoginPrize.data)value, source);
            case (1 * 128) + 27:
                return Read((global::c2g.C_Logout.data)value, source);
            case (1 * 128) + 28:
                return Read((global::c2g.C_MultiSacrifice.data)value, source);
            case (1 * 128) + 29:
                return Read((global::c2g.C_NotifyBuyCrystal.data)value, source);
            case (1 * 128) + 30:
                return Read((global::c2g.C_OpenActivityPanel.data)value, source);
            // The eight C_PickUp types fill (1*128)+31 to +38, keys 159 to 166. They match the
            // S_PickUp types at (3*128)+79 to +86, keys 463 to 470, each pair 304 apart.
            case (1 * 128) + 31:
                return Read((global::c2g.C_PickUpAchievePrize.data)value, source);
            case (1 * 128) + 32:
                return Read((global::c2g.C_PickUpAllAchievePrize.data)value, source);
            case (1 * 128) + 33:
                return Read((global::c2g.C_PickUpAllMail.data)value, source);
            case (1 * 128) + 34:
                return Read((global::c2g.C_PickUpLoginPrize.data)value, source);
            case (1 * 128) + 35:
                return Read((global::c2g.C_PickUpMail.data)value, source);
            case (1 * 128) + 36:
                return Read((global::c2g.C_PickUpPower.data)value, source);
            case (1 * 128) + 37:
                return Read((global::c2g.C_PickUpTaskPrize.data)value, source);
            case (1 * 128) + 38:
                return Read((global::c2g.C_PickUpTrialScorePrize.data)value, source);
            case (1 * 128) + 39:
                return Read((global::c2g.C_PreRechargeGiftInfo.data)value, source);
            case (1 * 128) + 40:
                return Read((global::c2g.C_PutonEquip.data)value, source);
            case (1 * 128) + 41:
                return Read((global::c2g.C_PutonEquipSpecial.data)value, source);
            case (1 * 128) + 42:
                return Read((global::c2g.C_PutonRune.data)value, source);
            // The C_Query run fills (1*128)+43 to +71, keys 171 to 199, which is 29 types. The
            // S_Query run fills (3*128)+109 through (4*128)+8, keys 493 to 520, only 28 types.
            // C_QueryActivityRefreshInfo 171 and S_QueryActivityRefreshInfo 493 are 322 apart.
            case (1 * 128) + 43:
                return Read((global::c2g.C_QueryActivityRefreshInfo.data)value, source);
            case (1 * 128) + 44:
                return Read((global::c2g.C_QueryAllGuildShortInfo.data)value, source);
            case (1 * 128) + 45:
                return Read((global::c2g.C_QueryArenaFightReviewList.data)value, source);
            case (1 * 128) + 46:
                return Read((global::c2g.C_QueryArenaRankingList.data)value, source);
            case (1 * 128) + 47:
                return Read((global::c2g.C_QueryArenaTeamInfo.data)value, source);
            case (1 * 128) + 48:
                return Read((global::c2g.C_QueryCommissionInfo.data)value, source);
            case (1 * 128) + 49:
                return Read((global::c2g.C_QueryConsumeActivity.data)value, source);
            // C_QueryDailyEvolveStoneInfo at 178 has no S_Query namesake; the nearest S_ name is
            // S_UpdateDailyEvolveStoneInfo at (4*128)+103 = 615. The missing partner lowers the
            // gap by one, so C_QueryDrawCardRank 179 and S_QueryDrawCardRank (3*128)+116 = 500 are
            // 321 apart.
            case (1 * 128) + 50:
                return Read((global::c2g.C_QueryDailyEvolveStoneInfo.data)value, source);
            case (1 * 128) + 51:
                return Read((global::c2g.C_QueryDrawCardRank.data)value, source);
            case (1 * 128) + 52:
                return Read((global::c2g.C_QueryElemLevelInfo.data)value, source);
            case (1 * 128) + 53:
                return Read((global::c2g.C_QueryEndlessInfo.data)value, source);
            case (1 * 128) + 54:
                return Read((global::c2g.C_QueryEndlessRankingList.data)value, source);
            case (1 * 128) + 55:
                return Read((global::c2g.C_QueryFlameGoldRank.data)value, source);
            case (1 * 128) + 56:
                return Read((global::c2g.C_QueryGivePrize.data)value, source);
            case (1 * 128) + 57:
                return Read((global::c2g.C_QueryGuildInfo.data)value, source);
            case (1 * 128) + 58:
                return Read((global::c2g.C_QueryGuildLogList.data)value, source);
            case (1 * 128) + 59:
                return Read((global::c2g.C_QueryGuildMemberList.data)value, source);
            case (1 * 128) + 60:
                return Read((global::c2g.C_QueryGuildShortInfo.data)value, source);
            case (1 * 128) + 61:
                return Read((global::c2g.C_QueryMercenaryCards.data)value, source);
            case (1 * 128) + 62:
                return Read((global::c2g.C_QueryPlayerArenaInfo.data)value, source);
            // C_QueryPlayerInfo is (1*128)+63 = 191. Its namesake S_QueryPlayerInfo is key 512,
            // the first offset of block 4, again 321 away.
            case (1 * 128) + 63:
                return Read((global::c2g.C_QueryPlayerInfo.data)value, source);
            case (1 * 128) + 64:
                return Read((global::c2g.C_QueryRefreshAreanDefenderCount.data)value, source);
            case (1 * 128) + 65:
                return Read((global::c2g.C_QueryRemainWorldChatFreeTimes.data)value, source);
            case (1 * 128) + 66:
                return Read((global::c2g.C_QueryRequestInfo.data)value, source);
            case (1 * 128) + 67:
                return Read((global::c2g.C_QuerySpecialMoneyRefreshInfo.data)value, source);
            case (1 * 128) + 68:
                return Read((global::c2g.C_QueryStoreRefreshInfo.data)value, source);
            case (1 * 128) + 69:
                return Read((global::c2g.C_QueryTeamEquipList.data)value, source);
            case (1 * 128) + 70:
                return Read((global::c2g.C_QueryTokensRefreshInfo.data)value, source);
            case (1 * 128) + 71:
                return Read((global::c2g.C_QueryWorldBossInfo.data)value, source);
            // C_QuickenLevelUpRankList is (1*128)+72 = 200 and S_QuickenLevelUpRankList is
            // (4*128)+10 = 522. S_QuickenLevelUpGiftPanel at 521 sits between the query run and it
            // with no C_ namesake.
            case (1 * 128) + 72:
                return Read((global::c2g.C_QuickenLevelUpRankList.data)value, source);
            case (1 * 128) + 73:
                return Read((global::c2g.C_ReadArenaFightReview.data)value, source);
            case (1 * 128) + 74:
                return Read((global::c2g.C_ReceiveAllFriendGift.data)value, source);
            case (1 * 128) + 75:
                return Read((global::c2g.C_ReceiveBossLevelRewards.data)value, source);
            case (1 * 128) + 76:
                return Read((global::c2g.C_ReceiveFriendGift.data)value, source);
            case (1 * 128) + 77:
                return Read((global::c2g.C_ReceiveGuildWorshipReward.data)value, source);
            case (1 * 128) + 78:
                return Read((global::c2g.C_ReceiveSweepEndlessPrize.data)value, source);
            case (1 * 128) + 79:
                return Read((global::c2g.C_ReceiveTripleStarAward.data)value, source);
            // C_RecycleItem is (1*128)+80 = 208 and S_RecycleItem is (4*128)+21 = 533.
            // core.RecycleItemInfo.data is a third, distinct type at (5*128)+124 = 764.
            case (1 * 128) + 80:
                return Read((global::c2g.C_RecycleItem.data)value, source);
            case (1 * 128) + 81:
                return Read((global::c2g.C_RecycleSpar.data)value, source);
            case (1 * 128) + 82:
                return Read((global::c2g.C_RefreshArenaDefenders.data)value, source);
            case (1 * 128) + 83:
                return Read((global::c2g.C_RefreshPowerSource.data)value, source);
            case (1 * 128) + 84:
                return Read((global::c2g.C_RefreshRecommendedFriends.data)value, source);
            case (1 * 128) + 85:
                return Read((global::c2g.C_RefreshStoreGoods.data)value, source);
            case (1 * 128) + 86:
                return Read((global::c2g.C_RefreshTrialChallengeCount.data)value, source);
            case (1 * 128) + 87:
                return Read((global::c2g.C_RenamePlayer.data)value, source);
            case (1 * 128) + 88:
                return Read((global::c2g.C_RequestAddFriend.data)value, source);
            case (1 * 128) + 89:
                return Read((global::c2g.C_RequestBuyCrystal.data)value, source);
            case (1 * 128) + 90:
                return Read((global::c2g.C_RequestConsumeActivity.data)value, source);
            case (1 * 128) + 91:
                return Read((global::c2g.C_RequestFirstRecharge.data)value, source);
            case (1 * 128) + 92:
                return Read((global::c2g.C_RequestJoinGuild.data)value, source);
            case (1 * 128) + 93:
                return Read((global::c2g.C_ReserveTeam.data)value, source);
            // The six C_Reset types fill (1*128)+94 to +99, keys 222 to 227. The six S_Reset types
            // fill (4*128)+40 to +45, keys 552 to 557, each pair 330 apart.
            case (1 * 128) + 94:
                return Read((global::c2g.C_ResetArenaDailyFightCount.data)value, source);
            case (1 * 128) + 95:
                return Read((global::c2g.C_ResetArenaFightCooldown.data)value, source);
            case (1 * 128) + 96:
                return Read((global::c2g.C_ResetDrawRandomCardCooldown.data)value, source);
            case (1 * 128) + 97:
                return Read((global::c2g.C_ResetEndlessLevel.data)value, source);
            case (1 * 128) + 98:
                return Read((global::c2g.C_ResetLevelChallengeCount.data)value, source);
            case (1 * 128) + 99:
                return Read((global::c2g.C_ResetWorldChatFreeTimes.data)value, source);
            case (1 * 128) + 100:
                return Read((global::c2g.C_ResponseAddFriend.data)value, source);
            case (1 * 128) + 101:
                return Read((global::c2g.C_ReturnPlayerActivity.data)value, source);
            case (1 * 128) + 102:
                return Read((global::c2g.C_ReturnPlayerActivityAcceptPrize.data)value, source);
            case (1 * 128) + 103:
                return Read((global::c2g.C_ReturnPlayerActivityInfo.data)value, source);
            // C_RoleList is (1*128)+104 = 232 and S_RoleList is (4*128)+51 = 563.
            // core.RoleInfo.data is the first key of block 6, 768.
            case (1 * 128) + 104:
                return Read((global::c2g.C_RoleList.data)value, source);
            case (1 * 128) + 105:
                return Read((global::c2g.C_RuneList.data)value, source);
            case (1 * 128) + 106:
                return Read((global::c2g.C_Sacrifice.data)value, source);
            case (1 * 128) + 107:
                return Read((global::c2g.C_SaveArenaFightReview.data)value, source);
            case (1 * 128) + 108:
                return Read((global::c2g.C_SaveClientGuide.data)value, source);
            case (1 * 128) + 109:
                return Read((global::c2g.C_SaveFightPower.data)value, source);
            case (1 * 128) + 110:
                return Read((global::c2g.C_SelectElemLevelReward.data)value, source);
            case (1 * 128) + 111:
                return Read((global::c2g.C_SelectFightReward.data)value, source);
            case (1 * 128) + 112:
                return Read((global::c2g.C_SelectItem.data)value, source);
            case (1 * 128) + 113:
                return Read((global::c2g.C_SellItem.data)value, source);
            case (1 * 128) + 114:
                return Read((global::c2g.C_SellToBlackMarket.data)value, source);
            // C_SendLoginMessage (1*128)+115 = 243 and S_SendLoginMessage (4*128)+62 = 574 are 331
            // apart. S_SendUniverse (575) and S_ServerEncryptData (576) follow with no C_
            // namesake, so C_ServerVersion 244 and S_ServerVersion 577 are 333 apart.
            case (1 * 128) + 115:
                return Read((global::c2g.C_SendLoginMessage.data)value, source);
            case (1 * 128) + 116:
                return Read((global::c2g.C_ServerVersion.data)value, source);
            case (1 * 128) + 117:
                return Read((global::c2g.C_SetTeamMember.data)value, source);
            case (1 * 128) + 118:
                return Read((global::c2g.C_SetTeamMemberList.data)value, source);
            case (1 * 128) + 119:
                return Read((global::c2g.C_SettingList.data)value, source);
            case (1 * 128) + 120:
                return Read((global::c2g.C_SignIn.data)value, source);
            case (1 * 128) + 121:
                return Read((global::c2g.C_SparList.data)value, source);
            case (1 * 128) + 122:
                return Read((global::c2g.C_StoreGoodsList.data)value, source);
            case (1 * 128) + 123:
                return Read((global::c2g.C_SubmitConsumeLottery.data)value, source);
            case (1 * 128) + 124:
                return Read((global::c2g.C_SubmitRechargeLottery.data)value, source);
            case (1 * 128) + 125:
                return Read((global::c2g.C_SweepEndless.data)value, source);
            case (1 * 128) + 126:
                return Read((global::c2g.C_SynthesisCard.data)value, source);
            // C_SynthesisEquip at offset 127 closes block 1. C_SynthesisCard at 254 and
            // C_SynthesisRune at 256 belong to the same run, split only by the block edge.
            case (1 * 128) + 127:
                return Read((global::c2g.C_SynthesisEquip.data)value, source);
            // Key 256 = (2*128)+0. Crossing from block 1 to block 2 changes nothing in the
            // dispatch; numbering simply continues.
            case (2 * 128) + 0:
                return Read((global::c2g.C_SynthesisRune.data)value, source);
            case (2 * 128) + 1:
                return Read((global::c2g.C_SynthesisSpar.data)value, source);
            case (2 * 128) + 2:
                return Read((global::c2g.C_TakedownEquip.data)value, source);
            case (2 * 128) + 3:
                return Read((global::c2g.C_TakedownEquipList.data)value, source);
            case (2 * 128) + 4:
                return Read((global::c2g.C_TripleStarAwardList.data)value, source);
            case (2 * 128) + 5:
                return Read((global::c2g.C_UnlockCard.data)value, source);
            case (2 * 128) + 6:
                return Read((global::c2g.C_UpdateAchieve.data)value, source);
            case (2 * 128) + 7:
                return Read((global::c2g.C_UpdateClientData.data)value, source);
            case (2 * 128) + 8:
                return Read((global::c2g.C_UpgradeCardLeaderSkillLvl.data)value, source);
            case (2 * 128) + 9:
                return Read((global::c2g.C_UpgradeCardPassiveSkillLvl.data)value, source);
            case (2 * 128) + 10:
                return Read((global::c2g.C_UrlQueryCardInfo.data)value, source);
            case (2 * 128) + 11:
                return Read((global::c2g.C_UrlQueryFightReviewInfo.data)value, source);
            case (2 * 128) + 12:
                return Read((global::c2g.C_UseEntertainCode.data)value, source);
            case (2 * 128) + 13:
                return Read((global::c2g.C_UseItem.data)value, source);
            // C_WorldBossDamageList (2*128)+14 = 270 and C_WorldBossInspiring 271 are the last C_
            // keys. Their S_ namesakes are 641 and 642, near the end of the S_ run.
            case (2 * 128) + 14:
                return Read((global::c2g.C_WorldBossDamageList.data)value, source);
            case (2 * 128) + 15:
                return Read((global::c2g.C_WorldBossInspiring.data)value, source);
            // S_ types run from 272 to (5*128)+4 = 644, which is 373 keys against 248 C_ keys.
            // With C_QueryDailyEvolveStoneInfo lacking an S_ namesake, at least 126 S_ types have
            // no C_ namesake.
            case (2 * 128) + 16:
                return Read((global::c2g.S_AcceptEntertainPrize.data)value, source);
            case (2 * 128) + 17:
                return Read((global::c2g.S_AcceptRequest.data)value, source);
            case (2 * 128) + 18:
                return Read((global::c2g.S_AccountMoveOut.data)value, source);
            case (2 * 128) + 19:
                return Read((global::c2g.S_AccumRechargeCardPanel.data)value, source);
            case (2 * 128) + 20:
                return Read((global::c2g.S_AccumRechargePanel.data)value, source);
            case (2 * 128) + 21:
                return Read((global::c2g.S_AddBlackFriendInfo.data)value, source);
            // S_AddCard is (2*128)+22 = 278. The S_Add run from 276 to 290 has no C_ counterpart
            // except S_AddToBlacklist at 291, which pairs with C_AddToBlacklist at 27.
            case (2 * 128) + 22:
                return Read((global::c2g.S_AddCard.data)value, source);
            case (2 * 128) + 23:
                return Read((global::c2g.S_AddCardchip.data)value, source);
            case (2 * 128) + 24:
                return Read((global::c2g.S_AddCustomMail.data)value, source);
            case (2 * 128) + 25:
                return Read((global::c2g.S_AddEquip.data)value, source);
            case (2 * 128) + 26:
                return Read((global::c2g.S_AddEquipchip.data)value, source);
            case (2 * 128) + 27:
                return Read((global::c2g.S_AddFriendInfo.data)value, source);
            case (2 * 128) + 28:
                return Read((global::c2g.S_AddFriendRequstInfo.data)value, source);
            case (2 * 128) + 29:
                return Read((global::c2g.S_AddGuildLog.data)value, source);
            case (2 * 128) + 30:
                return Read((global::c2g.S_AddItem.data)value, source);
            case (2 * 128) + 31:
                return Read((global::c2g.S_AddMail.data)value, source);
            case (2 * 128) + 32:
                return Read((global::c2g.S_AddPlayerIcon.data)value, source);
            case (2 * 128) + 33:
                return Read((global::c2g.S_AddRune.data)value, source);
            case (2 * 128) + 34:
                return Read((global::c2g.S_AddSpar.data)value, source);
            case (2 * 128) + 35:
                return Read((global::c2g.S_AddToBlacklist.data)value, source);
            case (2 * 128) + 36:
                return Read((global::c2g.S_AllRefreshDailyValue.data)value, source);
            case (2 * 128) + 37:
                return Read((global::c2g.S_AppStoreScoreRequest.data)value, source);
            case (2 * 128) + 38:
                return Read((global::c2g.S_AppStoreScoreSubmit.data)value, source);
            case (2 * 128) + 39:
                return Read((global::c2g.S_BattleTeam.data)value, source);
            case (2 * 128) + 40:
                return Read((global::c2g.S_BeginArenaFight.data)value, source);
            case (2 * 128) + 41:
                return Read((global::c2g.S_BeginTJArenaFight.data)value, source);
            case (2 * 128) + 42:
                return Read((global::c2g.S_BossLevelDamageList.data)value, source);
            case (2 * 128) + 43:
                return Read((global::c2g.S_BossLevelInfo.data)value, source);
            case (2 * 128) + 44:
                return Read((global::c2g.S_BossLevelInfoForPrize.data)value, source);
            case (2 * 128) + 45:
                return Read((global::c2g.S_BossLevelList.data)value, source);
            case (2 * 128) + 46:
                return Read((global::c2g.S_BossLevelListForRewards.data)value, source);
            case (2 * 128) + 47:
                return Read((global::c2g.S_BuyActivity.data)value, source);
            case (2 * 128) + 48:
                return Read((global::c2g.S_BuyGold.data)value, source);
            case (2 * 128) + 49:
                return Read((global::c2g.S_BuyInvestmentFund.data)value, source);
            case (2 * 128) + 50:
                return Read((global::c2g.S_BuySkillPoint.data)value, source);
            case (2 * 128) + 51:
                return Read((global::c2g.S_BuyStoreGoods.data)value, source);
            case (2 * 128) + 52:
                return Read((global::c2g.S_BuySweepTimes.data)value, source);
            case (2 * 128) + 53:
                return Read((global::c2g.S_BuyTokens.data)value, source);
            case (2 * 128) + 54:
                return Read((global::c2g.S_BuyVipPrivateGift.data)value, source);
            case (2 * 128) + 55:
                return Read((global::c2g.S_CardAwaken.data)value, source);
            case (2 * 128) + 56:
                return Read((global::c2g.S_CardchipList.data)value, source);
            case (2 * 128) + 57:
                return Read((global::c2g.S_CardChipSolve.data)value, source);
            // S_CardExpChange at (2*128)+58 = 314 is the first of four Card…Change types in this
            // stretch. The others are S_CardLevelChange 316, S_CardQualityChange 318 and
            // S_CardStarLevelChange 324; none has a C_ namesake, and each one widens the C_/S_ gap
            // by one.
            case (2 * 128) + 58:
                return Read((global::c2g.S_CardExpChange.data)value, source);
            case (2 * 128) + 59:
                return Read((global::c2g.S_CardInfo.data)value, source);
            case (2 * 128) + 60:
                return Read((global::c2g.S_CardLevelChange.data)value, source);
            case (2 * 128) + 61:
                return Read((global::c2g.S_CardList.data)value, source);
            case (2 * 128) + 62:
                return Read((global::c2g.S_CardQualityChange.data)value, source);
            case (2 * 128) + 63:
                return Read((global::c2g.S_CardQualityUp.data)value, source);
            case (2 * 128) + 64:
                return Read((global::c2g.S_CardQualityUpWithRune.data)value, source);
            case (2 * 128) + 65:
                return Read((global::c2g.S_CardRankUp.data)value, source);
            case (2 * 128) + 66:
                return Read((global::c2g.S_CardRebirth.data)value, source);
            case (2 * 128) + 67:
                return Read((global::c2g.S_CardSolve.data)value, source);
            case (2 * 128) + 68:
                return Read((global::c2g.S_CardStarLevelChange.data)value, source);
            case (2 * 128) + 69:
                return Read((global::c2g.S_CardStarLevelUp.data)value, source);
            case (2 * 128) + 70:
                return Read((global::c2g.S_CardUpgradeSkill.data)value, source);
            case (2 * 128) + 71:
                return Read((global::c2g.S_ChangeArenaCardTeam.data)value, source);
            case (2 * 128) + 72:
                return Read((global::c2g.S_ChangeEndlessCardTeam.data)value, source);
            case (2 * 128) + 73:
                return Read((global::c2g.S_ChangeOrderInTeam.data)value, source);
            case (2 * 128) + 74:
                return Read((global::c2g.S_ChangePlayerIcon.data)value, source);
            case (2 * 128) + 75:
                return Read((global::c2g.S_Chat.data)value, source);
            // S_Chat 331 pairs with C_Chat 61, while S_ChatNotify 332 stands alone, as does
            // core.ChatInfo.data at (5*128)+16 = 656.
            case (2 * 128) + 76:
                return Read((global::c2g.S_ChatNotify.data)value, source);
            case (2 * 128) + 77:
                return Read((global::c2g.S_ChgGuildDesc.data)value, source);
            case (2 * 128) + 78:
                return Read((global::c2g.S_ChgGuildIcon.data)value, source);
            case (2 * 128) + 79:
                return Read((global::c2g.S_ChgMemberJob.data)value, source);
            case (2 * 128) + 80:
                return Read((global::c2g.S_CleanSweeping.data)value, source);
            case (2 * 128) + 81:
                return Read((global::c2g.S_ClientData.data)value, source);
            // S_ClientUpdatePanle (2*128)+82 = 338 keeps its name as written and has no C_
            // namesake. C_FetchClientUpdateAward 107 pairs with S_FetchClientUpdateAward
            // (3*128)+11 = 395 instead.
            case (2 * 128) + 82:
                return Read((global::c2g.S_ClientUpdatePanle.data)value, source);
            case (2 * 128) + 83:
                return Read((global::c2g.S_CommitBossFight.data)value, source);
            case (2 * 128) + 84:
                return Read((global::c2g.S_CommitElemLevel.data)value, source);
            case (2 * 128) + 85:
                return Read((global::c2g.S_CommitEndlessFight.data)value, source);
            case (2 * 128) + 86:
                return Read((global::c2g.S_CommitFight.data)value, source);
            case (2 * 128) + 87:
                return Read((global::c2g.S_CommitTJArenaFightResult.data)value, source);
            case (2 * 128) + 88:
                return Read((global::c2g.S_CommitTrialFight.data)value, source);
            case (2 * 128) + 89:
                return Read((global::c2g.S_CompleteFriendShare.data)value, source);
            case (2 * 128) + 90:
                return Read((global::c2g.S_CompositeItem.data)value, source);
            case (2 * 128) + 91:
                return Read((global::c2g.S_ConsumeLotteryPanel.data)value, source);
            case (2 * 128) + 92:
                return Read((global::c2g.S_CreateGuild.data)value, source);
            case (2 * 128) + 93:
                return Read((global::c2g.S_CreateRole.data)value, source);
            case (2 * 128) + 94:
                return Read((global::c2g.S_CrystalGoodsList.data)value, source);
            case (2 * 128) + 95:
                return Read((global::c2g.S_DebugEnterBossLevel.data)value, source);
            case (2 * 128) + 96:
                return Read((global::c2g.S_DebugLogin.data)value, source);
            // S_DelBlackFriendInfo at (2*128)+97 = 353 and S_AddBlackFriendInfo at (2*128)+21 =
            // 277 share a stem but are separate keys 76 apart. Neither has a C_ namesake.
            case (2 * 128) + 97:
                return Read((global::c2g.S_DelBlackFriendInfo.data)value, source);
            case (2 * 128) + 98:
                return Read((global::c2g.S_DelBossLevelInfo.data)value, source);
            case (2 * 128) + 99:
                return Read((global::c2g.S_DelBossLevelInfoForPrize.data)value, source);
            case (2 * 128) + 100:
                return Read((global::c2g.S_DelCard.data)value, source);
            case (2 * 128) + 101:
                return Read((global::c2g.S_DelCardchip.data)value, source);
            case (2 * 128) + 102:
                return Read((global::c2g.S_DelEquip.data)value, source);
            case (2 * 128) + 103:
                return Read((global::c2g.S_DelEquipchip.data)value, source);
            case (2 * 128) + 104:
                return Read((global::c2g.S_DelFriend.data)value, source);
            case (2 * 128) + 105:
                return Read((global::c2g.S_DelFriendInfo.data)value, source);
            case (2 * 128) + 106:
                return Read((global::c2g.S_DelFriendRequest.data)value, source);
            case (2 * 128) + 107:
                return Read((global::c2g.S_DelFriendRequestInfo.data)value, source);
            case (2 * 128) + 108:
                return Read((global::c2g.S_DelFromBlacklist.data)value, source);
            case (2 * 128) + 109:
                return Read((global::c2g.S_DelItem.data)value, source);
            case (2 * 128) + 110:
                return Read((global::c2g.S_DelJoinRequest.data)value, source);
            case (2 * 128) + 111:
                return Read((global::c2g.S_DelLevelProgress.data)value, source);
            case (2 * 128) + 112:
                return Read((global::c2g.S_DelMember.data)value, source);
            case (2 * 128) + 113:
                return Read((global::c2g.S_DelRune.data)value, source);
            case (2 * 128) + 114:
                return Read((global::c2g.S_DelRuneList.data)value, source);
            case (2 * 128) + 115:
                return Read((global::c2g.S_DelSpar.data)value, source);
            case (2 * 128) + 116:
                return Read((global::c2g.S_DissoveGuild.data)value, source);
            case (2 * 128) + 117:
                return Read((global::c2g.S_DrawRandomCardInfo.data)value, source);
            case (2 * 128) + 118:
                return Read((global::c2g.S_DrawRandomCards.data)value, source);
            // S_EncryptedData is 375, distinct from S_ServerEncryptData at (4*128)+64 = 576; the
            // two names differ, so they share nothing in this switch.
            case (2 * 128) + 119:
                return Read((global::c2g.S_EncryptedData.data)value, source);
            case (2 * 128) + 120:
                return Read((global::c2g.S_EnhanceEquip.data)value, source);
            case (2 * 128) + 121:
                return Read((global::c2g.S_EnterBossLevel.data)value, source);
            case (2 * 128) + 122:
                return Read((global::c2g.S_EnterElemLevel.data)value, source);
            case (2 * 128) + 123:
                return Read((global::c2g.S_EnterEndless.data)value, source);
            case (2 * 128) + 124:
                return Read((global::c2g.S_EnterGame.data)value, source);
            case (2 * 128) + 125:
                return Read((global::c2g.S_EnterLevel.data)value, source);
            case (2 * 128) + 126:
                return Read((global::c2g.S_EntertainCode.data)value, source);
            case (2 * 128) + 127:
                return Read((global::c2g.S_EnterTrialLevel.data)value, source);
            // Key 384 = (3*128)+0. S_EquipchipList begins block 3, and the S_Equip stretch 384 to
            // 388 pairs with C_EquipchipList 97 through C_EquipSolve 101.
            case (3 * 128) + 0:
                return Read((global::c2g.S_EquipchipList.data)value, source);
            case (3 * 128) + 1:
                return Read((global::c2g.S_EquipChipSolve.data)value, source);
            case (3 * 128) + 2:
                return Read((global::c2g.S_EquipList.data)value, source);
            case (3 * 128) + 3:
                return Read((global::c2g.S_EquipRebirth.data)value, source);
            case (3 * 128) + 4:
                return Read((global::c2g.S_EquipSolve.data)value, source);
            case (3 * 128) + 5:
                return Read((global::c2g.S_ExchangeSpar.data)value, source);
            case (3 * 128) + 6:
                return Read((global::c2g.S_FestivalCollect.data)value, source);
            // S_FestivalCollectPannel at (3*128)+7 = 391 has no C_ namesake.
            // core.FestivalCollectPannelInfo.data is a separate type at (5*128)+34 = 674.
            case (3 * 128) + 7:
                return Read((global::c2g.S_FestivalCollectPannel.data)value, source);
            case (3 * 128) + 8:
                return Read((global::c2g.S_FestivalCollectRequest.data)value, source);
            case (3 * 128) + 9:
                return Read((global::c2g.S_FetchAccumRechargeAward.data)value, source);
            case (3 * 128) + 10:
                return Read((global::c2g.S_FetchAccumRechargeCardAward.data)value, source);
            case (3 * 128) + 11:
                return Read((global::c2g.S_FetchClientUpdateAward.data)value, source);
            case (3 * 128) + 12:
                return Read((global::c2g.S_FetchInvestmentIncome.data)value, source);
            case (3 * 128) + 13:
                return Read((global::c2g.S_FetchNewServer7DayAward.data)value, source);
            case (3 * 128) + 14:
                return Read((global::c2g.S_FetchOnceRechargeAward.data)value, source);
            case (3 * 128) + 15:
                return Read((global::c2g.S_FetchOnlineAward.data)value, source);
            case (3 * 128) + 16:
                return Read((global::c2g.S_FetchPreRechargeGift.data)value, source);
            case (3 * 128) + 17:
                return Read((global::c2g.S_FetchQuickenLevelUpGift.data)value, source);
            case (3 * 128) + 18:
                return Read((global::c2g.S_FetchTJArenaGift.data)value, source);
            case (3 * 128) + 19:
                return Read((global::c2g.S_FightPowerCompeteClose.data)value, source);
            case (3 * 128) + 20:
                return Read((global::c2g.S_FightPowerCompeteInfo.data)value, source);
            case (3 * 128) + 21:
                return Read((global::c2g.S_FightPowerCompeteRankAccept.data)value, source);
            case (3 * 128) + 22:
                return Read((global::c2g.S_FightWorldBoss.data)value, source);
            case (3 * 128) + 23:
                return Read((global::c2g.S_FinishSweepEndless.data)value, source);
            // S_FlameGoldRankPanel (3*128)+24 = 408 is the unmatched entry that makes the Friend
            // pairs 289 apart instead of 288.
            case (3 * 128) + 24:
                return Read((global::c2g.S_FlameGoldRankPanel.data)value, source);
            case (3 * 128) + 25:
                return Read((global::c2g.S_FriendList.data)value, source);
            case (3 * 128) + 26:
                return Read((global::c2g.S_FriendRequestList.data)value, source);
            case (3 * 128) + 27:
                return Read((global::c2g.S_GetCommissionInfo.data)value, source);
            case (3 * 128) + 28:
                return Read((global::c2g.S_GetTJArenaDefenders.data)value, source);
            case (3 * 128) + 29:
                return Read((global::c2g.S_GiftExchange.data)value, source);
            case (3 * 128) + 30:
                return Read((global::c2g.S_GiveFriendshipTo.data)value, source);
            case (3 * 128) + 31:
                return Read((global::c2g.S_GivePrize.data)value, source);
            case (3 * 128) + 32:
                return Read((global::c2g.S_GiveTJAreanWinCountPrize.data)value, source);
            case (3 * 128) + 33:
                return Read((global::c2g.S_GiveUpTJArenaFight.data)value, source);
            case (3 * 128) + 34:
                return Read((global::c2g.S_GMCmd.data)value, source);
            case (3 * 128) + 35:
                return Read((global::c2g.S_GuessChestAward.data)value, source);
            case (3 * 128) + 36:
                return Read((global::c2g.S_GuildLvUp.data)value, source);
            case (3 * 128) + 37:
                return Read((global::c2g.S_GuildWorship.data)value, source);
            case (3 * 128) + 38:
                return Read((global::c2g.S_GuildWorshipRewardInfo.data)value, source);
            // S_HandleResult at (3*128)+39 = 423 has no C_ namesake. It is dispatched like any
            // other key, with no special handling.
            case (3 * 128) + 39:
                return Read((global::c2g.S_HandleResult.data)value, source);
            case (3 * 128) + 40:
                return Read((global::c2g.S_HireMercenary.data)value, source);
            case (3 * 128) + 41:
                return Read((global::c2g.S_InstantlyReviveAndFightBoss.data)value, source);
            case (3 * 128) + 42:
                return Read((global::c2g.S_InvestmentPlanPanel.data)value, source);
            case (3 * 128) + 43:
                return Read((global::c2g.S_InviteFriendsFightBoss.data)value, source);
            case (3 * 128) + 44:
                return Read((global::c2g.S_IosNotifyBuyCrystal.data)value, source);
            case (3 * 128) + 45:
                return Read((global::c2g.S_ItemList.data)value, source);
            case (3 * 128) + 46:
                return Read((global::c2g.S_Kickout.data)value, source);
            // S_KRPopupGiftBuySuccess 431 and S_KRPopupGiftPanel 432 have no C_ namesakes.
            // core.KRPopupGift.data sits at (5*128)+58 = 698.
            case (3 * 128) + 47:
                return Read((global::c2g.S_KRPopupGiftBuySuccess.data)value, source);
            case (3 * 128) + 48:
                return Read((global::c2g.S_KRPopupGiftPanel.data)value, source);
            case (3 * 128) + 49:
                return Read((global::c2g.S_LeaveGuild.data)value, source);
            // S_LeveGift_Update at (3*128)+50 = 434 keeps its spelling. It sorts before
            // S_LevelCompeteClose 435 because g precedes l at the fifth letter.
            case (3 * 128) + 50:
                return Read((global::c2g.S_LeveGift_Update.data)value, source);
            case (3 * 128) + 51:
                return Read((global::c2g.S_LevelCompeteClose.data)value, source);
            case (3 * 128) + 52:
                return Read((global::c2g.S_LevelCompeteInfo.data)value, source);
            case (3 * 128) + 53:
                return Read((global::c2g.S_LevelCompeteRankAccept.data)value, source);
            case (3 * 128) + 54:
                return Read((global::c2g.S_LevelGift_Fetch.data)value, source);
            case (3 * 128) + 55:
                return Read((global::c2g.S_LevelGift_Panel.data)value, source);
            case (3 * 128) + 56:
                return Read((global::c2g.S_LevelGiftIcon_Refresh.data)value, source);
            case (3 * 128) + 57:
                return Read((global::c2g.S_LevelProgressList.data)value, source);
            case (3 * 128) + 58:
                return Read((global::c2g.S_LevelProgressUpdate.data)value, source);
            case (3 * 128) + 59:
                return Read((global::c2g.S_LoadAchieveList.data)value, source);
            case (3 * 128) + 60:
                return Read((global::c2g.S_LoadAchievePrizeList.data)value, source);
            case (3 * 128) + 61:
                return Read((global::c2g.S_LoadActiveCode.data)value, source);
            case (3 * 128) + 62:
                return Read((global::c2g.S_LoadCardManual.data)value, source);
            case (3 * 128) + 63:
                return Read((global::c2g.S_LoadClientGuide.data)value, source);
            case (3 * 128) + 64:
                return Read((global::c2g.S_LoadMailList.data)value, source);
            case (3 * 128) + 65:
                return Read((global::c2g.S_LoadRecentChatRecords.data)value, source);
            case (3 * 128) + 66:
                return Read((global::c2g.S_LoadSacrificeList.data)value, source);
            case (3 * 128) + 67:
                return Read((global::c2g.S_LoadSignInInfo.data)value, source);
            case (3 * 128) + 68:
                return Read((global::c2g.S_LoadTaskList.data)value, source);
            case (3 * 128) + 69:
                return Read((global::c2g.S_LoginPrize.data)value, source);
            case (3 * 128) + 70:
                return Read((global::c2g.S_Logout.data)value, source);
            case (3 * 128) + 71:
                return Read((global::c2g.S_MultiSacrifice.data)value, source);
            case (3 * 128) + 72:
                return Read((global::c2g.S_NewServer7DayPanel.data)value, source);
            case (3 * 128) + 73:
                return Read((global::c2g.S_NotifyBuyCrystal.data)value, source);
            case (3 * 128) + 74:
                return Read((global::c2g.S_NotifyBuyCrystalResult.data)value, source);
            case (3 * 128) + 75:
                return Read((global::c2g.S_NotifyConsumeValue.data)value, source);
            case (3 * 128) + 76:
                return Read((global::c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data)value, source);
            case (3 * 128) + 77:
                return Read((global::c2g.S_OnceRechargePanel.data)value, source);
            case (3 * 128) + 78:
                return Read((global::c2g.S_OpenActivityPanel.data)value, source);
            case (3 * 128) + 79:
                return Read((global::c2g.S_PickUpAchievePrize.data)value, source);
            case (3 * 128) + 80:
                return Read((global::c2g.S_PickUpAllAchievePrize.data)value, source);
            case (3 * 128) + 81:
                return Read((global::c2g.S_PickUpAllMail.data)value, source);
            case (3 * 128) + 82:
                return Read((global::c2g.S_PickUpLoginPrize.data)value, source);
            case (3 * 128) + 83:
                return Read((global::c2g.S_PickUpMail.data)value, source);
            case (3 * 128) + 84:
                return Read((global::c2g.S_PickUpPower.data)value, source);
            case (3 * 128) + 85:
                return Read((global::c2g.S_PickUpTaskPrize.data)value, source);
            case (3 * 128) + 86:
                return Read((global::c2g.S_PickUpTrialScorePrize.data)value, source);
            // S_PlayerActivityChange through S_PlayerVipChange fill (3*128)+87 to +104, keys 471
            // to 488, which is eighteen S_Player types. No C_ type has any of these suffixes.
            case (3 * 128) + 87:
                return Read((global::c2g.S_PlayerActivityChange.data)value, source);
            case (3 * 128) + 88:
                return Read((global::c2g.S_PlayerDreamCoinChange.data)value, source);
            case (3 * 128) + 89:
                return Read((global::c2g.S_PlayerEvolveStoneChange.data)value, source);
            case (3 * 128) + 90:
                return Read((global::c2g.S_PlayerExpChange.data)value, source);
            case (3 * 128) + 91:
                return Read((global::c2g.S_PlayerExpDustChange.data)value, source);
            case (3 * 128) + 92:
                return Read((global::c2g.S_PlayerFameChange.data)value, source);
            case (3 * 128) + 93:
                return Read((global::c2g.S_PlayerFlameGoldChange.data)value, source);
            case (3 * 128) + 94:
                return Read((global::c2g.S_PlayerFriendshipChange.data)value, source);
            case (3 * 128) + 95:
                return Read((global::c2g.S_PlayerIconChange.data)value, source);
            case (3 * 128) + 96:
                return Read((global::c2g.S_PlayerIconList.data)value, source);
            case (3 * 128) + 97:
                return Read((global::c2g.S_PlayerItemChange.data)value, source);
            case (3 * 128) + 98:
                return Read((global::c2g.S_PlayerMoneyChange.data)value, source);
            case (3 * 128) + 99:
                return Read((global::c2g.S_PlayerNameChange.data)value, source);
            case (3 * 128) + 100:
                return Read((global::c2g.S_PlayerSoulCrystalChange.data)value, source);
            case (3 * 128) + 101:
                return Read((global::c2g.S_PlayerSoulStoneChange.data)value, source);
            case (3 * 128) + 102:
                return Read((global::c2g.S_PlayerSparchipChange.data)value, source);
            case (3 * 128) + 103:
                return Read((global::c2g.S_PlayerSPChange.data)value, source);
            case (3 * 128) + 104:
                return Read((global::c2g.S_PlayerVipChange.data)value, source);
            case (3 * 128) + 105:
                return Read((global::c2g.S_PreRechargeGiftInfo.data)value, source);
            case (3 * 128) + 106:
                return Read((global::c2g.S_PutonEquip.data)value, source);
            case (3 * 128) + 107:
                return Read((global::c2g.S_PutonEquipSpecial.data)value, source);
            case (3 * 128) + 108:
                return Read((global::c2g.S_PutonRune.data)value, source);
            case (3 * 128) + 109:
                return Read((global::c2g.S_QueryActivityRefreshInfo.data)value, source);
            case (3 * 128) + 110:
                return Read((global::c2g.S_QueryAllGuildShortInfo.data)value, source);
            case (3 * 128) + 111:
                return Read((global::c2g.S_QueryArenaFightReviewList.data)value, source);
            case (3 * 128) + 112:
                return Read((global::c2g.S_QueryArenaRankingList.data)value, source);
            case (3 * 128) + 113:
                return Read((global::c2g.S_QueryArenaTeamInfo.data)value, source);
            case (3 * 128) + 114:
                return Read((global::c2g.S_QueryCommissionInfo.data)value, source);
            case (3 * 128) + 115:
                return Read((global::c2g.S_QueryConsumeActivity.data)value, source);
            case (3 * 128) + 116:
                return Read((global::c2g.S_QueryDrawCardRank.data)value, source);
            case (3 * 128) + 117:
                return Read((global::c2g.S_QueryElemLevelInfo.data)value, source);
            case (3 * 128) + 118:
                return Read((global::c2g.S_QueryEndlessInfo.data)value, source);
            case (3 * 128) + 119:
                return Read((global::c2g.S_QueryEndlessRankingList.data)value, source);
            case (3 * 128) + 120:
                return Read((global::c2g.S_QueryFlameGoldRank.data)value, source);
            case (3 * 128) + 121:
                return Read((global::c2g.S_QueryGivePrize.data)value, source);
            case (3 * 128) + 122:
                return Read((global::c2g.S_QueryGuildInfo.data)value, source);
            case (3 * 128) + 123:
                return Read((global::c2g.S_QueryGuildLogList.data)value, source);
            case (3 * 128) + 124:
                return Read((global::c2g.S_QueryGuildMemberList.data)value, source);
            case (3 * 128) + 125:
                return Read((global::c2g.S_QueryGuildShortInfo.data)value, source);
            case (3 * 128) + 126:
                return Read((global::c2g.S_QueryMercenaryCards.data)value, source);
            case (3 * 128) + 127:
                return Read((global::c2g.S_QueryPlayerArenaInfo.data)value, source);
            // Key 512 = (4*128)+0. S_QueryPlayerInfo opens block 4 and continues the S_Query run
            // that began at 493.
            case (4 * 128) + 0:
                return Read((global::c2g.S_QueryPlayerInfo.data)value, source);
            case (4 * 128) + 1:
                return Read((global::c2g.S_QueryRefreshAreanDefenderCount.data)value, source);
            case (4 * 128) + 2:
                return Read((global::c2g.S_QueryRemainWorldChatFreeTimes.data)value, source);
            case (4 * 128) + 3:
                return Read((global::c2g.S_QueryRequestInfo.data)value, source);
            case (4 * 128) + 4:
                return Read((global::c2g.S_QuerySpecialMoneyRefreshInfo.data)value, source);
            case (4 * 128) + 5:
                return Read((global::c2g.S_QueryStoreRefreshInfo.data)value, source);
            case (4 * 128) + 6:
                return Read((global::c2g.S_QueryTeamEquipList.data)value, source);
            case (4 * 128) + 7:
                return Read((global::c2g.S_QueryTokensRefreshInfo.data)value, source);
            case (4 * 128) + 8:
                return Read((global::c2g.S_QueryWorldBossInfo.data)value, source);
            case (4 * 128) + 9:
                return Read((global::c2g.S_QuickenLevelUpGiftPanel.data)value, source);
            case (4 * 128) + 10:
                return Read((global::c2g.S_QuickenLevelUpRankList.data)value, source);
            case (4 * 128) + 11:
                return Read((global::c2g.S_ReadArenaFightReview.data)value, source);
            case (4 * 128) + 12:
                return Read((global::c2g.S_RebateStorePanel.data)value, source);
            case (4 * 128) + 13:
                return Read((global::c2g.S_ReceiveAllFriendGift.data)value, source);
            case (4 * 128) + 14:
                return Read((global::c2g.S_ReceiveBossLevelRewards.data)value, source);
            case (4 * 128) + 15:
                return Read((global::c2g.S_ReceiveFriendGift.data)value, source);
            case (4 * 128) + 16:
                return Read((global::c2g.S_ReceiveGuildWorshipReward.data)value, source);
            case (4 * 128) + 17:
                return Read((global::c2g.S_ReceivePrizes.data)value, source);
            case (4 * 128) + 18:
                return Read((global::c2g.S_ReceiveSweepEndlessPrize.data)value, source);
            case (4 * 128) + 19:
                return Read((global::c2g.S_ReceiveTripleStarAward.data)value, source);
            case (4 * 128) + 20:
                return Read((global::c2g.S_RechargeLotteryPanel.data)value, source);
            case (4 * 128) + 21:
                return Read((global::c2g.S_RecycleItem.data)value, source);
            case (4 * 128) + 22:
                return Read((global::c2g.S_RecycleSpar.data)value, source);
            case (4 * 128) + 23:
                return Read((global::c2g.S_RefreshArenaDefenders.data)value, source);
            // S_RefreshDailyValue at (4*128)+24 = 536 is separate from S_AllRefreshDailyValue at
            // 292 and C_AllRefreshDailyValue at 28. Only the latter two share a suffix.
            case (4 * 128) + 24:
                return Read((global::c2g.S_RefreshDailyValue.data)value, source);
            case (4 * 128) + 25:
                return Read((global::c2g.S_RefreshMemberInfo.data)value, source);
            case (4 * 128) + 26:
                return Read((global::c2g.S_RefreshOnlineAwardInfo.data)value, source);
            case (4 * 128) + 27:
                return Read((global::c2g.S_RefreshPowerSource.data)value, source);
            case (4 * 128) + 28:
                return Read((global::c2g.S_RefreshRecommendedFriends.data)value, source);
            case (4 * 128) + 29:
                return Read((global::c2g.S_RefreshStoreGoods.data)value, source);
            case (4 * 128) + 30:
                return Read((global::c2g.S_RefreshTJArenaPanel.data)value, source);
            case (4 * 128) + 31:
                return Read((global::c2g.S_RefreshTrialChallengeCount.data)value, source);
            case (4 * 128) + 32:
                return Read((global::c2g.S_RemoveCard.data)value, source);
            case (4 * 128) + 33:
                return Read((global::c2g.S_RenamePlayer.data)value, source);
            case (4 * 128) + 34:
                return Read((global::c2g.S_RequestAddFriend.data)value, source);
            case (4 * 128) + 35:
                return Read((global::c2g.S_RequestBuyCrystal.data)value, source);
            case (4 * 128) + 36:
                return Read((global::c2g.S_RequestConsumeActivity.data)value, source);
            case (4 * 128) + 37:
                return Read((global::c2g.S_RequestFirstRecharge.data)value, source);
            case (4 * 128) + 38:
                return Read((global::c2g.S_RequestJoinGuild.data)value, source);
            case (4 * 128) + 39:
                return Read((global::c2g.S_ReserveTeam.data)value, source);
            case (4 * 128) + 40:
                return Read((global::c2g.S_ResetArenaDailyFightCount.data)value, source);
            case (4 * 128) + 41:
                return Read((global::c2g.S_ResetArenaFightCooldown.data)value, source);
            case (4 * 128) + 42:
                return Read((global::c2g.S_ResetDrawRandomCardCooldown.data)value, source);
            case (4 * 128) + 43:
                return Read((global::c2g.S_ResetEndlessLevel.data)value, source);
            case (4 * 128) + 44:
                return Read((global::c2g.S_ResetLevelChallengeCount.data)value, source);
            case (4 * 128) + 45:
                return Read((global::c2g.S_ResetWorldChatFreeTimes.data)value, source);
            case (4 * 128) + 46:
                return Read((global::c2g.S_ResponseAddFriend.data)value, source);
            case (4 * 128) + 47:
                return Read((global::c2g.S_ReturnPlayerActivity.data)value, source);
            case (4 * 128) + 48:
                return Read((global::c2g.S_ReturnPlayerActivityAcceptPrize.data)value, source);
            case (4 * 128) + 49:
                return Read((global::c2g.S_ReturnPlayerActivityInfo.data)value, source);
            case (4 * 128) + 50:
                return Read((global::c2g.S_ReturnPlayerActivityPannel.data)value, source);
            case (4 * 128) + 51:
                return Read((global::c2g.S_RoleList.data)value, source);
            case (4 * 128) + 52:
                return Read((global::c2g.S_RuneList.data)value, source);
            case (4 * 128) + 53:
                return Read((global::c2g.S_Sacrifice.data)value, source);
            case (4 * 128) + 54:
                return Read((global::c2g.S_SaveArenaFightReview.data)value, source);
            case (4 * 128) + 55:
                return Read((global::c2g.S_SaveClientGuide.data)value, source);
            case (4 * 128) + 56:
                return Read((global::c2g.S_SaveFightPower.data)value, source);
            case (4 * 128) + 57:
                return Read((global::c2g.S_SelectElemLevelReward.data)value, source);
            case (4 * 128) + 58:
                return Read((global::c2g.S_SelectFightReward.data)value, source);
            case (4 * 128) + 59:
                return Read((global::c2g.S_SelectItem.data)value, source);
            case (4 * 128) + 60:
                return Read((global::c2g.S_SellItem.data)value, source);
            case (4 * 128) + 61:
                return Read((global::c2g.S_SellToBlackMarket.data)value, source);
            case (4 * 128) + 62:
                return Read((global::c2g.S_SendLoginMessage.data)value, source);
            case (4 * 128) + 63:
                return Read((global::c2g.S_SendUniverse.data)value, source);
            // S_ServerEncryptData 576 and S_SendUniverse 575 are two of the unmatched entries
            // between S_SendLoginMessage 574 and S_ServerVersion 577.
            case (4 * 128) + 64:
                return Read((global::c2g.S_ServerEncryptData.data)value, source);
            case (4 * 128) + 65:
                return Read((global::c2g.S_ServerVersion.data)value, source);
            case (4 * 128) + 66:
                return Read((global::c2g.S_SetTeamMember.data)value, source);
            case (4 * 128) + 67:
                return Read((global::c2g.S_SetTeamMemberList.data)value, source);
            case (4 * 128) + 68:
                return Read((global::c2g.S_SettingList.data)value, source);
            case (4 * 128) + 69:
                return Read((global::c2g.S_SignIn.data)value, source);
            case (4 * 128) + 70:
                return Read((global::c2g.S_SparList.data)value, source);
            case (4 * 128) + 71:
                return Read((global::c2g.S_StoreGoodsList.data)value, source);
            case (4 * 128) + 72:
                return Read((global::c2g.S_StoreRefreshTimeList.data)value, source);
            case (4 * 128) + 73:
                return Read((global::c2g.S_SubmitConsumeLottery.data)value, source);
            case (4 * 128) + 74:
                return Read((global::c2g.S_SubmitRechargeLottery.data)value, source);
            case (4 * 128) + 75:
                return Read((global::c2g.S_SweepEndless.data)value, source);
            case (4 * 128) + 76:
                return Read((global::c2g.S_SynthesisCard.data)value, source);
            case (4 * 128) + 77:
                return Read((global::c2g.S_SynthesisEquip.data)value, source);
            case (4 * 128) + 78:
                return Read((global::c2g.S_SynthesisRune.data)value, source);
            case (4 * 128) + 79:
                return Read((global::c2g.S_SynthesisSpar.data)value, source);
            case (4 * 128) + 80:
                return Read((global::c2g.S_SystemMessage.data)value, source);
            case (4 * 128) + 81:
                return Read((global::c2g.S_TakedownEquip.data)value, source);
            case (4 * 128) + 82:
                return Read((global::c2g.S_TakedownEquipList.data)value, source);
            case (4 * 128) + 83:
                return Read((global::c2g.S_TeamLevelChange.data)value, source);
            case (4 * 128) + 84:
                return Read((global::c2g.S_TimeLimitDrawCardPanel.data)value, source);
            case (4 * 128) + 85:
                return Read((global::c2g.S_TJArenaGiftList.data)value, source);
            case (4 * 128) + 86:
                return Read((global::c2g.S_TrialWeeklyHeroRefresh.data)value, source);
            case (4 * 128) + 87:
                return Read((global::c2g.S_TripleStarAwardList.data)value, source);
            case (4 * 128) + 88:
                return Read((global::c2g.S_TripleStarAwardUpdate.data)value, source);
            case (4 * 128) + 89:
                return Read((global::c2g.S_UnlockCard.data)value, source);
            case (4 * 128) + 90:
                return Read((global::c2g.S_UpdateAccumRechargeAward.data)value, source);
            case (4 * 128) + 91:
                return Read((global::c2g.S_UpdateAccumRechargeCardAward.data)value, source);
            case (4 * 128) + 92:
                return Read((global::c2g.S_UpdateAccumRechargeCardNum.data)value, source);
            case (4 * 128) + 93:
                return Read((global::c2g.S_UpdateAccumRechargeNum.data)value, source);
            case (4 * 128) + 94:
                return Read((global::c2g.S_UpdateAchieve.data)value, source);
            // S_UpdateAccumRechargeAward through S_UpdateWorldBossStatus fill (4*128)+90 to +121,
            // keys 602 to 633, which is 32 S_Update types. Only two have C_ namesakes:
            // C_UpdateAchieve at 262 pairs with S_UpdateAchieve at 606, and C_UpdateClientData at
            // 263 with S_UpdateClientData at 610.
            case (4 * 128) + 95:
                return Read((global::c2g.S_UpdateActivityIcon.data)value, source);
            case (4 * 128) + 96:
                return Read((global::c2g.S_UpdateBuySweepTimes.data)value, source);
            case (4 * 128) + 97:
                return Read((global::c2g.S_UpdateCardRuneList.data)value, source);
            case (4 * 128) + 98:
                return Read((global::c2g.S_UpdateClientData.data)value, source);
            case (4 * 128) + 99:
                return Read((global::c2g.S_UpdateClientUpdateAward.data)value, source);
            case (4 * 128) + 100:
                return Read((global::c2g.S_UpdateConsumeLotteryInfo.data)value, source);
            case (4 * 128) + 101:
                return Read((global::c2g.S_UpdateConsumeLotteryList.data)value, source);
            case (4 * 128) + 102:
                return Read((global::c2g.S_UpdateCrystalGoodsInfo.data)value, source);
            case (4 * 128) + 103:
                return Read((global::c2g.S_UpdateDailyEvolveStoneInfo.data)value, source);
            case (4 * 128) + 104:
                return Read((global::c2g.S_UpdateEquipInfo.data)value, source);
            case (4 * 128) + 105:
                return Read((global::c2g.S_UpdateFriendInfo.data)value, source);
            case (4 * 128) + 106:
                return Read((global::c2g.S_UpdateFriendSendGiftInfo.data)value, source);
            case (4 * 128) + 107:
                return Read((global::c2g.S_UpdateInvestmentAward.data)value, source);
            case (4 * 128) + 108:
                return Read((global::c2g.S_UpdateMail.data)value, source);
            case (4 * 128) + 109:
                return Read((global::c2g.S_UpdateNewServer7DayAward.data)value, source);
            case (4 * 128) + 110:
                return Read((global::c2g.S_UpdateOncemRechargeNum.data)value, source);
            case (4 * 128) + 111:
                return Read((global::c2g.S_UpdateOnceRechargeAward.data)value, source);
            // S_UpdatePlayerWorldBossStatus (4*128)+112 = 624 and S_UpdateWorldBossStatus 633
            // differ from S_QueryWorldBossInfo 520 and core.WorldBossInfo.data 790. Four keys
            // touch WorldBoss names in these ranges without sharing a reader.
            case (4 * 128) + 112:
                return Read((global::c2g.S_UpdatePlayerWorldBossStatus.data)value, source);
            case (4 * 128) + 113:
                return Read((global::c2g.S_UpdateQuickenLevelUpGift.data)value, source);
            case (4 * 128) + 114:
                return Read((global::c2g.S_UpdateRechargeLotteryInfo.data)value, source);
            case (4 * 128) + 115:
                return Read((global::c2g.S_UpdateRechargeLotteryList.data)value, source);
            case (4 * 128) + 116:
                return Read((global::c2g.S_UpdateStoreGoodsInfo.data)value, source);
            case (4 * 128) + 117:
                return Read((global::c2g.S_UpdateStoreRefreshTime.data)value, source);
            case (4 * 128) + 118:
                return Read((global::c2g.S_UpdateTaskInfo.data)value, source);
            case (4 * 128) + 119:
                return Read((global::c2g.S_UpdateTJArenaGift.data)value, source);
            case (4 * 128) + 120:
                return Read((global::c2g.S_UpdateVipInfo.data)value, source);
            case (4 * 128) + 121:
                return Read((global::c2g.S_UpdateWorldBossStatus.data)value, source);
            case (4 * 128) + 122:
                return Read((global::c2g.S_UpgradeCardLeaderSkillLvl.data)value, source);
            case (4 * 128) + 123:
                return Read((global::c2g.S_UpgradeCardPassiveSkillLvl.data)value, source);
            case (4 * 128) + 124:
                return Read((global::c2g.S_UrlQueryCardInfo.data)value, source);
            case (4 * 128) + 125:
                return Read((global::c2g.S_UrlQueryFightReviewInfo.data)value, source);
            case (4 * 128) + 126:
                return Read((global::c2g.S_UseEntertainCode.data)value, source);
            case (4 * 128) + 127:
                return Read((global::c2g.S_UseItem.data)value, source);
            // Key 640 = (5*128)+0. The S_WorldBoss types fill 640 to 644. Only
            // S_WorldBossDamageList 641 and S_WorldBossInspiring 642 pair with C_ types (270 and
            // 271); S_WorldBossWeeklyHeroRefresh at 644 is the last c2g key.
            case (5 * 128) + 0:
                return Read((global::c2g.S_WorldBossDailyHeroRefresh.data)value, source);
            case (5 * 128) + 1:
                return Read((global::c2g.S_WorldBossDamageList.data)value, source);
            case (5 * 128) + 2:
                return Read((global::c2g.S_WorldBossInspiring.data)value, source);
            case (5 * 128) + 3:
                return Read((global::c2g.S_WorldBossRefresh.data)value, source);
            case (5 * 128) + 4:
                return Read((global::c2g.S_WorldBossWeeklyHeroRefresh.data)value, source);
            // Namespace core runs from 645 to 790, which is 146 keys. Most casts here target a
            // nested type named data, but a few target other nested types, and keys 714 to 758
            // skip the cast altogether.
            case (5 * 128) + 5:
                return Read((global::core.AchieveInfo.data)value, source);
            case (5 * 128) + 6:
                return Read((global::core.AchievementPrize.data)value, source);
            case (5 * 128) + 7:
                return Read((global::core.ARActivityAward.data)value, source);
            case (5 * 128) + 8:
                return Read((global::core.ARActivityInfo.data)value, source);
            case (5 * 128) + 9:
                return Read((global::core.BossLevelDamageInfo.data)value, source);
            case (5 * 128) + 10:
                return Read((global::core.BossLevelInfo.data)value, source);
            case (5 * 128) + 11:
                return Read((global::core.BossLevelInfoForPrize.data)value, source);
            case (5 * 128) + 12:
                return Read((global::core.CardCheck.data)value, source);
            case (5 * 128) + 13:
                return Read((global::core.CardchipInfo.data)value, source);
            case (5 * 128) + 14:
                return Read((global::core.CardInfo.data)value, source);
            // CardTeamUpdateInfo is cast to its nested type msg rather than data. The overload
            // chosen is the one taking CardTeamUpdateInfo.msg, key (5*128)+15 = 655.
            case (5 * 128) + 15:
                return Read((global::core.CardTeamUpdateInfo.msg)value, source);
            case (5 * 128) + 16:
                return Read((global::core.ChatInfo.data)value, source);
            case (5 * 128) + 17:
                return Read((global::core.CLActivityInfo.data)value, source);
            case (5 * 128) + 18:
                return Read((global::core.CLActivityLottery.data)value, source);
            case (5 * 128) + 19:
                return Read((global::core.CleanSweepingPrize.data)value, source);
            case (5 * 128) + 20:
                return Read((global::core.CommissionInfo.data)value, source);
            case (5 * 128) + 21:
                return Read((global::core.ConsumeActivityInfo.data)value, source);
            case (5 * 128) + 22:
                return Read((global::core.CrystalGoodsInfo.data)value, source);
            // CrystalGoodsInfo.rebateInfo at 663 directly follows CrystalGoodsInfo.data at 662.
            // Nested types sort by their nested name under the same outer type ("data" before
            // "rebateInfo").
            case (5 * 128) + 23:
                return Read((global::core.CrystalGoodsInfo.rebateInfo)value, source);
            case (5 * 128) + 24:
                return Read((global::core.CUActivityAward.data)value, source);
            case (5 * 128) + 25:
                return Read((global::core.CUActivityInfo.data)value, source);
            case (5 * 128) + 26:
                return Read((global::core.EncryptedData.data)value, source);
            case (5 * 128) + 27:
                return Read((global::core.EndlessCardInfo.data)value, source);
            case (5 * 128) + 28:
                return Read((global::core.EndlessLevelInfo.data)value, source);
            case (5 * 128) + 29:
                return Read((global::core.EndlessRankInfo.data)value, source);
            case (5 * 128) + 30:
                return Read((global::core.EnhanceEquipInfo.data)value, source);
            case (5 * 128) + 31:
                return Read((global::core.EntertainInfo.data)value, source);
            case (5 * 128) + 32:
                return Read((global::core.EquipchipInfo.data)value, source);
            case (5 * 128) + 33:
                return Read((global::core.EquipInfo.data)value, source);
            case (5 * 128) + 34:
                return Read((global::core.FestivalCollectPannelInfo.data)value, source);
            case (5 * 128) + 35:
                return Read((global::core.FestivalCollectStatus.data)value, source);
            case (5 * 128) + 36:
                return Read((global::core.FGActivityAward.data)value, source);
            case (5 * 128) + 37:
                return Read((global::core.FGActivityInfo.data)value, source);
            case (5 * 128) + 38:
                return Read((global::core.FGActivityRankInfo.data)value, source);
            case (5 * 128) + 39:
                return Read((global::core.FightCheck.data)value, source);
            case (5 * 128) + 40:
                return Read((global::core.FightPrize.data)value, source);
            case (5 * 128) + 41:
                return Read((global::core.FightReviewInfo.data)value, source);
            // FightReviewInfo owns six keys: data at (5*128)+41 = 681, then factionSideInfo 682,
            // fightCardInfo 683, fightCommandInfo 684, summary 685 and summarySideInfo 686. Each
            // nested type has its own overload.
            case (5 * 128) + 42:
                return Read((global::core.FightReviewInfo.factionSideInfo)value, source);
            case (5 * 128) + 43:
                return Read((global::core.FightReviewInfo.fightCardInfo)value, source);
            case (5 * 128) + 44:
                return Read((global::core.FightReviewInfo.fightCommandInfo)value, source);
            case (5 * 128) + 45:
                return Read((global::core.FightReviewInfo.summary)value, source);
            case (5 * 128) + 46:
                return Read((global::core.FightReviewInfo.summarySideInfo)value, source);
            // core.FriendInfo.data at (5*128)+47 = 687 is a different type from S_AddFriendInfo
            // 283, S_DelFriendInfo 361 and S_UpdateFriendInfo (4*128)+105 = 617.
            case (5 * 128) + 47:
                return Read((global::core.FriendInfo.data)value, source);
            case (5 * 128) + 48:
                return Read((global::core.GiftBoxStatus.data)value, source);
            // The suffix GivePrize appears as C_GivePrize 126, S_GivePrize (3*128)+31 = 415 and
            // core.GivePrize.data 689. C_QueryGivePrize 184 and S_QueryGivePrize 505 carry it
            // inside longer names.
            case (5 * 128) + 49:
                return Read((global::core.GivePrize.data)value, source);
            case (5 * 128) + 50:
                return Read((global::core.GuildInfo.data)value, source);
            case (5 * 128) + 51:
                return Read((global::core.GuildJoinInfo.data)value, source);
            case (5 * 128) + 52:
                return Read((global::core.GuildLogInfo.data)value, source);
            case (5 * 128) + 53:
                return Read((global::core.GuildMemberInfo.data)value, source);
            case (5 * 128) + 54:
                return Read((global::core.GuildRequestInfo.data)value, source);
            case (5 * 128) + 55:
                return Read((global::core.IPActivityAward.data)value, source);
            case (5 * 128) + 56:
                return Read((global::core.IPActivityInfo.data)value, source);
            case (5 * 128) + 57:
                return Read((global::core.ItemInfo.data)value, source);
            case (5 * 128) + 58:
                return Read((global::core.KRPopupGift.data)value, source);
            case (5 * 128) + 59:
                return Read((global::core.LevelGift.data)value, source);
            case (5 * 128) + 60:
                return Read((global::core.LevelInfo.data)value, source);
            case (5 * 128) + 61:
                return Read((global::core.LoginPrizeInfo.data)value, source);
            // core.MailInfo.data at (5*128)+62 = 702 is separate from S_AddMail 287 and
            // S_UpdateMail (4*128)+108 = 620.
            case (5 * 128) + 62:
                return Read((global::core.MailInfo.data)value, source);
            case (5 * 128) + 63:
                return Read((global::core.MercenaryInfo.data)value, source);
            case (5 * 128) + 64:
                return Read((global::core.NS7ActivityAward.data)value, source);
            case (5 * 128) + 65:
                return Read((global::core.NS7ActivityInfo.data)value, source);
            case (5 * 128) + 66:
                return Read((global::core.ORActivityAward.data)value, source);
            case (5 * 128) + 67:
                return Read((global::core.ORActivityInfo.data)value, source);
            case (5 * 128) + 68:
                return Read((global::core.PlayerIcon.data)value, source);
            case (5 * 128) + 69:
                return Read((global::core.PlayerPowerRank.data)value, source);
            case (5 * 128) + 70:
                return Read((global::core.PlayerRankInfo.data)value, source);
            case (5 * 128) + 71:
                return Read((global::core.PlayerTeamRank.data)value, source);
            case (5 * 128) + 72:
                return Read((global::core.PrizeGroup.data)value, source);
            // core.PrizeItem.data at (5*128)+73 = 713 is the last key before the run of keys that
            // skips the cast.
            case (5 * 128) + 73:
                return Read((global::core.PrizeItem.data)value, source);
            // Keys 714 to 758, which is 45 keys, call a method whose numeric name equals the key,
            // e.g. (5*128)+74 = 714 calls _714. value is passed as plain object with no cast, so
            // this switch does no type check for these keys; what they accept and return is
            // decided inside those methods.
            case (5 * 128) + 74:
                return _714(value, source);
            case (5 * 128) + 75:
                return _715(value, source);
            case (5 * 128) + 76:
                return _716(value, source);
            case (5 * 128) + 77:
                return _717(value, source);
            case (5 * 128) + 78:
                return _718(value, source);
            case (5 * 128) + 79:
                return _719(value, source);
            case (5 * 128) + 80:
                return _720(value, source);
            case (5 * 128) + 81:
                return _721(value, source);
            case (5 * 128) + 82:
                return _722(value, source);
            case (5 * 128) + 83:
                return _723(value, source);
            case (5 * 128) + 84:
                return _724(value, source);
            case (5 * 128) + 85:
                return _725(value, source);
            case (5 * 128) + 86:
                return _726(value, source);
            case (5 * 128) + 87:
                return _727(value, source);
            case (5 * 128) + 88:
                return _728(value, source);
            case (5 * 128) + 89:
                return _729(value, source);
            // (5*128)+90 = 640+90 = 730, so this case calls _730. The name matching the key holds
            // for every case from 714 to 758.
            case (5 * 128) + 90:
                return _730(value, source);
            case (5 * 128) + 91:
                return _731(value, source);
            case (5 * 128) + 92:
                return _732(value, source);
            case (5 * 128) + 93:
                return _733(value, source);
            case (5 * 128) + 94:
                return _734(value, source);
            case (5 * 128) + 95:
                return _735(value, source);
            case (5 * 128) + 96:
                return _736(value, source);
            case (5 * 128) + 97:
                return _737(value, source);
            case (5 * 128) + 98:
                return _738(value, source);
            case (5 * 128) + 99:
                return _739(value, source);
            case (5 * 128) + 100:
                return _740(value, source);
            case (5 * 128) + 101:
                return _741(value, source);
            case (5 * 128) + 102:
                return _742(value, source);
            case (5 * 128) + 103:
                return _743(value, source);
            case (5 * 128) + 104:
                return _744(value, source);
            case (5 * 128) + 105:
                return _745(value, source);
            case (5 * 128) + 106:
                return _746(value, source);
            case (5 * 128) + 107:
                return _747(value, source);
            case (5 * 128) + 108:
                return _748(value, source);
            case (5 * 128) + 109:
                return _749(value, source);
            case (5 * 128) + 110:
                return _750(value, source);
            case (5 * 128) + 111:
                return _751(value, source);
            case (5 * 128) + 112:
                return _752(value, source);
            case (5 * 128) + 113:
                return _753(value, source);
            case (5 * 128) + 114:
                return _754(value, source);
            case (5 * 128) + 115:
                return _755(value, source);
            case (5 * 128) + 116:
                return _756(value, source);
            case (5 * 128) + 117:
                return _757(value, source);
            // (5*128)+118 = 758 is the last numbered method, _758. The next key returns to the
            // cast-and-Read form.
            case (5 * 128) + 118:
                return _758(value, source);
            // Key 759 = (5*128)+119 resumes Read with a cast. The three QLUActivity types fill 759
            // to 761.
            case (5 * 128) + 119:
                return Read((global::core.QLUActivityAward.data)value, source);
            case (5 * 128) + 120:
                return Read((global::core.QLUActivityInfo.data)value, source);
            case (5 * 128) + 121:
                return Read((global::core.QLUActivityRank.data)value, source);
            case (5 * 128) + 122:
                return Read((global::core.RandomCardInfo.data)value, source);
            case (5 * 128) + 123:
                return Read((global::core.RankPrizeInfo.data)value, source);
            case (5 * 128) + 124:
                return Read((global::core.RecycleItemInfo.data)value, source);
            case (5 * 128) + 125:
                return Read((global::core.ReturnPlayerPannel.data)value, source);
            case (5 * 128) + 126:
                return Read((global::core.RLActivityInfo.data)value, source);
            case (5 * 128) + 127:
                return Read((global::core.RLActivityLottery.data)value, source);
            // Key 768 = (6*128)+0. Block 6 is partial: offsets 0 to 22 only, keys 768 to 790.
            case (6 * 128) + 0:
                return Read((global::core.RoleInfo.data)value, source);
            case (6 * 128) + 1:
                return Read((global::core.RSActivityGood.data)value, source);
            case (6 * 128) + 2:
                return Read((global::core.RSActivityInfo.data)value, source);
            case (6 * 128) + 3:
                return Read((global::core.RuneInfo.data)value, source);
            case (6 * 128) + 4:
                return Read((global::core.SacrificeInfo.data)value, source);
            // core.ServerInfo.data at (6*128)+5 = 773 is a separate type from c2a.A_ServerInfo at
            // 6 and c2a.R_ServerInfo at 18.
            case (6 * 128) + 5:
                return Read((global::core.ServerInfo.data)value, source);
            case (6 * 128) + 6:
                return Read((global::core.SettingEntry.data)value, source);
            case (6 * 128) + 7:
                return Read((global::core.SparInfo.data)value, source);
            case (6 * 128) + 8:
                return Read((global::core.SpecialMoneyRefreshInfo.data)value, source);
            case (6 * 128) + 9:
                return Read((global::core.StoreGoodsInfo.data)value, source);
            case (6 * 128) + 10:
                return Read((global::core.StoreRefreshTime.data)value, source);
            case (6 * 128) + 11:
                return Read((global::core.TaskInfo.data)value, source);
            case (6 * 128) + 12:
                return Read((global::core.TDCActivityAward.data)value, source);
            case (6 * 128) + 13:
                return Read((global::core.TDCActivityInfo.data)value, source);
            case (6 * 128) + 14:
                return Read((global::core.TDCActivityRankInfo.data)value, source);
            case (6 * 128) + 15:
                return Read((global::core.TJArenaDefender.data)value, source);
            case (6 * 128) + 16:
                return Read((global::core.TJArenaGift.data)value, source);
            case (6 * 128) + 17:
                return Read((global::core.TJArenaInfo.data)value, source);
            case (6 * 128) + 18:
                return Read((global::core.TrialHeroInfo.data)value, source);
            case (6 * 128) + 19:
                return Read((global::core.TripleStarAwardInfo.data)value, source);
            case (6 * 128) + 20:
                return Read((global::core.UniformItem.data)value, source);
            case (6 * 128) + 21:
                return Read((global::core.WorldBossDamageInfo.data)value, source);
            // core.WorldBossInfo.data at (6*128)+22 = 790 is the highest key handled. Key 791 and
            // above fall through to the null return.
            case (6 * 128) + 22:
                return Read((global::core.WorldBossInfo.data)value, source);
        }
        // Reached only when no case matches, that is for a negative key or one above 790 (e.g. -1
        // or 791). No exception is thrown here, so a caller passing an unknown key gets null and
        // must check for it.
        return null;
    }
}
