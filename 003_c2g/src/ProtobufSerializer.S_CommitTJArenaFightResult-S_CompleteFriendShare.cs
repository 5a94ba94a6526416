#pragma warning disable CS0612
using System;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Writes an arena fight result as fields 1 to 5; only field bodies are emitted, so any length
    /// framing around the message is the caller's job, and a null obj fails at the GetType call
    /// below.
    /// </summary>
    private static void Write(c2g.S_CommitTJArenaFightResult.data obj, ProtoBuf.ProtoWriter dest) {
        // Requires an exact type match: a subclass instance makes ThrowUnexpectedSubtype raise
        // instead of being written with this layout.
        if((object)(((object)obj).GetType()) != (object)(typeof(c2g.S_CommitTJArenaFightResult.data))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_CommitTJArenaFightResult.data), ((object)obj).GetType());
        core.ProtoEnum.GeneralErrorResult z = obj.ret;
        // The header for field 1 is written unconditionally, so ret always appears on the wire,
        // even for Success.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
// Maps each enum member to an explicit wire number rather than casting; for example NoGold goes
// out as 16 and MulPlatform as 18, with 17 never produced. The Read switch below uses the same
// table, so both must change together.
switch((core.ProtoEnum.GeneralErrorResult)(z)) {
case core.ProtoEnum.GeneralErrorResult.Success: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
case core.ProtoEnum.GeneralErrorResult.InvalidCredentials: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
case core.ProtoEnum.GeneralErrorResult.AccountDisabled: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
case core.ProtoEnum.GeneralErrorResult.InactiveAccount: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
case core.ProtoEnum.GeneralErrorResult.UserNotFound: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
case core.ProtoEnum.GeneralErrorResult.InvalidSession: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
case core.ProtoEnum.GeneralErrorResult.InvalidParam: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
case core.ProtoEnum.GeneralErrorResult.Timeout: ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
case core.ProtoEnum.GeneralErrorResult.Busy: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoResource: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
case core.ProtoEnum.GeneralErrorResult.AccountBan: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
case core.ProtoEnum.GeneralErrorResult.NotOwnRes: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
case core.ProtoEnum.GeneralErrorResult.DuplicateNickname: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
case core.ProtoEnum.GeneralErrorResult.ForbidEnter: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoItemFormula: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoGold: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
case core.ProtoEnum.GeneralErrorResult.MulPlatform: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoLevel: ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
case core.ProtoEnum.GeneralErrorResult.EquipWearing: ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
case core.ProtoEnum.GeneralErrorResult.CannotInherit: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
case core.ProtoEnum.GeneralErrorResult.ExpItem: ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoEmail: ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
case core.ProtoEnum.GeneralErrorResult.EmailTooLong: ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoCash: ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
case core.ProtoEnum.GeneralErrorResult.ChatForbidden: ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
case core.ProtoEnum.GeneralErrorResult.PlayerNeedSimplicity: ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
case core.ProtoEnum.GeneralErrorResult.PlayerNeedGuide: ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoRestGrab: ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
case core.ProtoEnum.GeneralErrorResult.ChatEventLimit: ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoPrereqEmpl: ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
case core.ProtoEnum.GeneralErrorResult.Login5sAgain: ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
case core.ProtoEnum.GeneralErrorResult.Login5sRestrict: ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
case core.ProtoEnum.GeneralErrorResult.ApplyQuestNoCondition: ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
case core.ProtoEnum.GeneralErrorResult.EmployeeHasTask: ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoMysticMachineToken: ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
case core.ProtoEnum.GeneralErrorResult.EmployeeThumbupMax: ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
case core.ProtoEnum.GeneralErrorResult.EmployeeIsNotNpcType: ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
case core.ProtoEnum.GeneralErrorResult.EmployeeIsNotEliteType: ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoPlayerName: ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoStaffRight: ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
case core.ProtoEnum.GeneralErrorResult.Unknown: ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoHeadIcon: ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoEquip: ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoItem: ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoEmployee: ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoHome: ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoCostItem: ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
case core.ProtoEnum.GeneralErrorResult.NoMaterial: ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
// A value matching no listed member, such as an arbitrary integer cast to the enum, throws via
// ThrowEnumException after the field 1 header has already been emitted.
default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.ret); break;
}
        long fightID = obj.fightID;
        // Zero is treated as the default and omitted; a reader that receives no field 2 keeps
        // whatever fightID its target object already holds.
        if(fightID != 0L) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // Plain int64 varint, not zigzag, so a negative ID takes ten bytes on the wire.
        ProtoBuf.ProtoWriter.WriteInt64(fightID, dest);
        }
        // gold, fame and gcScore follow the same skip-on-zero rule as fields 3, 4 and 5.
        int gold = obj.gold;
        if(gold != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(gold, dest);
        }
        int fame = obj.fame;
        if(fame != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(fame, dest);
        }
        int gcScore = obj.gcScore;
        if(gcScore != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(gcScore, dest);
        }
        // Re-emits fields that Read stored through AppendExtensionData because their numbers had
        // no case, so unrecognized data passes through a read-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj from the current message scope, or creates one when obj is null; the loop stops
    /// when ReadFieldHeader returns zero at the end of that scope, such as the end of a sub-item.
    /// </summary>
    private static c2g.S_CommitTJArenaFightResult.data Read(c2g.S_CommitTJArenaFightResult.data obj, ProtoBuf.ProtoReader source) {
        // Holds the decoded enum until a match is found; if field 1 appears more than once, the
        // last occurrence wins.
        core.ProtoEnum.GeneralErrorResult tmpret = default(core.ProtoEnum.GeneralErrorResult);
        int fieldNumber;
        // Each case creates obj before touching it and calls NoteObject to register the new
        // instance with the reader; this lazy pattern repeats in every case.
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if(obj == null) { obj = new c2g.S_CommitTJArenaFightResult.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
int rawret = source.ReadInt32();
// Reverses the Write table: wire 16 decodes to NoGold, while 17, 27 to 29, 38, 39, 0, negatives
// and anything above 54 reach the default and throw.
switch(rawret) {
case 1: tmpret = core.ProtoEnum.GeneralErrorResult.Success; break;
case 2: tmpret = core.ProtoEnum.GeneralErrorResult.InvalidCredentials; break;
case 3: tmpret = core.ProtoEnum.GeneralErrorResult.AccountDisabled; break;
case 4: tmpret = core.ProtoEnum.GeneralErrorResult.InactiveAccount; break;
case 5: tmpret = core.ProtoEnum.GeneralErrorResult.UserNotFound; break;
case 6: tmpret = core.ProtoEnum.GeneralErrorResult.InvalidSession; break;
case 7: tmpret = core.ProtoEnum.GeneralErrorResult.InvalidParam; break;
case 8: tmpret = core.ProtoEnum.GeneralErrorResult.Timeout; break;
case 9: tmpret = core.ProtoEnum.GeneralErrorResult.Busy; break;
case 10: tmpret = core.ProtoEnum.GeneralErrorResult.NoResource; break;
case 11: tmpret = core.ProtoEnum.GeneralErrorResult.AccountBan; break;
case 12: tmpret = core.ProtoEnum.GeneralErrorResult.NotOwnRes; break;
case 13: tmpret = core.ProtoEnum.GeneralErrorResult.DuplicateNickname; break;
case 14: tmpret = core.ProtoEnum.GeneralErrorResult.ForbidEnter; break;
case 15: tmpret = core.ProtoEnum.GeneralErrorResult.NoItemFormula; break;
case 16: tmpret = core.ProtoEnum.GeneralErrorResult.NoGold; break;
case 18: tmpret = core.ProtoEnum.GeneralErrorResult.MulPlatform; break;
case 19: tmpret = core.ProtoEnum.GeneralErrorResult.NoLevel; break;
case 20: tmpret = core.ProtoEnum.GeneralErrorResult.EquipWearing; break;
case 21: tmpret = core.ProtoEnum.GeneralErrorResult.CannotInherit; break;
case 22: tmpret = core.ProtoEnum.GeneralErrorResult.ExpItem; break;
case 23: tmpret = core.ProtoEnum.GeneralErrorResult.NoEmail; break;
case 24: tmpret = core.ProtoEnum.GeneralErrorResult.EmailTooLong; break;
case 25: tmpret = core.ProtoEnum.GeneralErrorResult.NoCash; break;
case 26: tmpret = core.ProtoEnum.GeneralErrorResult.ChatForbidden; break;
case 30: tmpret = core.ProtoEnum.GeneralErrorResult.PlayerNeedSimplicity; break;
case 31: tmpret = core.ProtoEnum.GeneralErrorResult.PlayerNeedGuide; break;
case 32: tmpret = core.ProtoEnum.GeneralErrorResult.NoRestGrab; break;
case 33: tmpret = core.ProtoEnum.GeneralErrorResult.ChatEventLimit; break;
case 34: tmpret = core.ProtoEnum.GeneralErrorResult.NoPrereqEmpl; break;
case 35: tmpret = core.ProtoEnum.GeneralErrorResult.Login5sAgain; break;
case 36: tmpret = core.ProtoEnum.GeneralErrorResult.Login5sRestrict; break;
case 37: tmpret = core.ProtoEnum.GeneralErrorResult.ApplyQuestNoCondition; break;
case 40: tmpret = core.ProtoEnum.GeneralErrorResult.EmployeeHasTask; break;
case 41: tmpret = core.ProtoEnum.GeneralErrorResult.NoMysticMachineToken; break;
case 42: tmpret = core.ProtoEnum.GeneralErrorResult.EmployeeThumbupMax; break;
case 43: tmpret = core.ProtoEnum.GeneralErrorResult.EmployeeIsNotNpcType; break;
case 44: tmpret = core.ProtoEnum.GeneralErrorResult.EmployeeIsNotEliteType; break;
case 45: tmpret = core.ProtoEnum.GeneralErrorResult.NoPlayerName; break;
case 46: tmpret = core.ProtoEnum.GeneralErrorResult.NoStaffRight; break;
case 47: tmpret = core.ProtoEnum.GeneralErrorResult.Unknown; break;
case 48: tmpret = core.ProtoEnum.GeneralErrorResult.NoHeadIcon; break;
case 49: tmpret = core.ProtoEnum.GeneralErrorResult.NoEquip; break;
case 50: tmpret = core.ProtoEnum.GeneralErrorResult.NoItem; break;
case 51: tmpret = core.ProtoEnum.GeneralErrorResult.NoEmployee; break;
case 52: tmpret = core.ProtoEnum.GeneralErrorResult.NoHome; break;
case 53: tmpret = core.ProtoEnum.GeneralErrorResult.NoCostItem; break;
case 54: tmpret = core.ProtoEnum.GeneralErrorResult.NoMaterial; break;
default: source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), rawret); break;
}
// Assigned only after a successful match, so a thrown enum exception leaves obj.ret as it was.
obj.ret = tmpret;
break;
case 2: if(obj == null) { obj = new c2g.S_CommitTJArenaFightResult.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
// Fields 2 to 5 overwrite the object's current values directly; fields absent from the stream are
// left untouched, which is how omitted zeros read back as the object's existing values.
obj.fightID = source.ReadInt64();
break;
case 3: if(obj == null) { obj = new c2g.S_CommitTJArenaFightResult.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.gold = source.ReadInt32();
break;
case 4: if(obj == null) { obj = new c2g.S_CommitTJArenaFightResult.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.fame = source.ReadInt32();
break;
case 5: if(obj == null) { obj = new c2g.S_CommitTJArenaFightResult.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.gcScore = source.ReadInt32();
break;
// Unknown field numbers are kept as extension data on obj so the matching Write can replay them.
default: if(obj == null) { obj = new c2g.S_CommitTJArenaFightResult.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
source.AppendExtensionData(obj); break;
} }
        // An empty message never enters the switch, so obj is created here; the method therefore
        // never returns null.
        if(obj == null) { obj = new c2g.S_CommitTJArenaFightResult.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a trial fight result as fields 1 to 12, with field 8 carrying the prize entries as
    /// nested messages.
    /// </summary>
    private static void Write(c2g.S_CommitTrialFight.data obj, ProtoBuf.ProtoWriter dest) {
        // Same exact-type check as above; subclasses are rejected.
        if((object)(((object)obj).GetType()) != (object)(typeof(c2g.S_CommitTrialFight.data))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_CommitTrialFight.data), ((object)obj).GetType());
        bool sucess = obj.sucess;
        // Only true is written; false is the default and is left out.
        if(sucess) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(sucess, dest);
        }
        int trialTypeId = obj.trialTypeId;
        if(trialTypeId != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(trialTypeId, dest);
        }
        int difficulty = obj.difficulty;
        if(difficulty != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(difficulty, dest);
        }
        int res = obj.res;
        if(res != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(res, dest);
        }
        int activity = obj.activity;
        if(activity != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(activity, dest);
        }
        int useTime = obj.useTime;
        if(useTime != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(useTime, dest);
        }
        int attempts = obj.attempts;
        if(attempts != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(attempts, dest);
        }
        // A null list writes nothing, the same as an empty one.
        System.Collections.Generic.List<core.FightPrize.data> prizeList = obj.prizeList;
        if(prizeList != null) {
            // Each prize becomes its own field 8 entry, repeated rather than packed, since
            // length-delimited sub-messages cannot be packed.
            System.Collections.Generic.List<core.FightPrize.data>.Enumerator en = prizeList.GetEnumerator();
            while (en.MoveNext()) {
                core.FightPrize.data tmp = en.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
        // StartSubItem reserves the length prefix and EndSubItem fills it in with the bytes
        // written by the nested Write; the token from each Start must be closed by its own End
        // before the next element starts.
        ProtoBuf.SubItemToken stoken = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // Resolves at compile time to the core.FightPrize.data overload of Write in this
                // partial class.
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(stoken, dest);
            }
        }
        // score, scoreReward, starReward and totalReward are fields 9 to 12, each omitted when
        // zero.
        int score = obj.score;
        if(score != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(score, dest);
        }
        int scoreReward = obj.scoreReward;
        if(scoreReward != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(scoreReward, dest);
        }
        int starReward = obj.starReward;
        if(starReward != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(starReward, dest);
        }
        int totalReward = obj.totalReward;
        if(totalReward != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(totalReward, dest);
        }
        // Passes through unknown fields captured by Read, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a trial fight result with the same loop and lazy-creation pattern as the arena reader;
    /// unlike that reader it has no enum fields, so no value here throws an enum exception.
    /// </summary>
    private static c2g.S_CommitTrialFight.data Read(c2g.S_CommitTrialFight.data obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
// A false value decodes the same as an absent field, since Write never sends false.
obj.sucess = source.ReadBoolean();
break;
case 2: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.trialTypeId = source.ReadInt32();
break;
case 3: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.difficulty = source.ReadInt32();
break;
case 4: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.res = source.ReadInt32();
break;
case 5: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.activity = source.ReadInt32();
break;
case 6: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.useTime = source.ReadInt32();
break;
case 7: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.attempts = source.ReadInt32();
break;
case 8: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
System.Collections.Generic.List<core.FightPrize.data> prizeList = obj.prizeList;
if(prizeList == null) prizeList = new System.Collections.Generic.List<core.FightPrize.data>();
{
// Remembers the current field number, 8, so the do-while keeps reading back-to-back prize entries
// under the same number.
int num = source.FieldNumber;
do {
// Each entry is read inside its own sub-item scope so the nested Read stops at that entry's length
// prefix.
ProtoBuf.SubItemToken stoken = ProtoBuf.ProtoReader.StartSubItem(source);
// Passing default, which is null for this class, makes the FightPrize Read create a fresh object
// for each entry.
core.FightPrize.data item = Read(default(core.FightPrize.data), source);
ProtoBuf.ProtoReader.EndSubItem(stoken, source);
prizeList.Add(item);
} while (source.TryReadFieldHeader(num));
}
break;
case 9: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.score = source.ReadInt32();
break;
case 10: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.scoreReward = source.ReadInt32();
break;
case 11: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.starReward = source.ReadInt32();
break;
case 12: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
obj.totalReward = source.ReadInt32();
break;
default: if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
// Unknown fields are kept as extension data, as in the arena reader.
source.AppendExtensionData(obj); break;
} }
        // Guarantees a non-null result for an empty message.
        if(obj == null) { obj = new c2g.S_CommitTrialFight.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes a friend-share result as two enum fields, res and pf, with no integer fields and no
    /// skip-on-default checks.
    /// </summary>
    private static void Write(c2g.S_CompleteFriendShare.data obj, ProtoBuf.ProtoWriter dest) {
        // Exact type match required, as in the other writers.
        if((object)(((object)obj).GetType()) != (object)(typeof(c2g.S_CompleteFriendShare.data))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_CompleteFriendShare.data), ((object)obj).GetType());
        core.ProtoEnum.FriendResult res = obj.res;
        // Field 1 is written even when its wire value is 0, unlike the integer fields elsewhere,
        // so a reader always sees res.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
// Here the first member maps to 0: Success goes out as 0 and InApply as 6, whereas
// GeneralErrorResult above starts Success at 1.
switch(res) {
case core.ProtoEnum.FriendResult.Success: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
case core.ProtoEnum.FriendResult.Confirm: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
case core.ProtoEnum.FriendResult.UidNull: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
case core.ProtoEnum.FriendResult.Unteamed: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
case core.ProtoEnum.FriendResult.Friended: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
case core.ProtoEnum.FriendResult.FrLimMax: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
case core.ProtoEnum.FriendResult.InApply: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
// Any res outside the seven listed members throws after the field 1 header is written.
default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.res); break;
}
        core.ProtoEnum.RelationPlatform pf = obj.pf;
        // Field 2 is likewise always present on the wire, even for the 0 value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
// Facebook is written as 0 and YOSNS as 3; any other value throws after the field 2 header is
// written.
switch(pf) {
case core.ProtoEnum.RelationPlatform.Facebook: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
case core.ProtoEnum.RelationPlatform.Google: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
case core.ProtoEnum.RelationPlatform.Game_center: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
case core.ProtoEnum.RelationPlatform.YOSNS: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.pf); break;
}
        // Appends any captured unknown fields last, after both enum fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
#pragma warning restore CS0612
