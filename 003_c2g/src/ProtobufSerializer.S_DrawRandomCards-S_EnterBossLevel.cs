/*
 * Converts four kinds of response data objects to and from the protocol-buffer wire format. The
 * Read methods cover S_DrawRandomCards, S_EncryptedData and S_EnhanceEquip; the Write methods
 * cover S_EncryptedData, S_EnhanceEquip and S_EnterBossLevel. Each Read loops over field headers,
 * assigns known fields, and keeps unknown ones as extension data. Each Write emits known fields in
 * field-number order and then appends the stored extension data. Nested list elements go through
 * the overloaded Read or Write for their element type, chosen by the argument's static type, and
 * the reader or writer is the only state passed between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using ProtoBuf;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Fills an S_DrawRandomCards.data from the current message. It reuses the passed instance when
    /// that is not null, and otherwise creates one only when a field arrives or the message ends.
    /// Each loop pass handles one field header: a matched field sets its member and continues, and
    /// any other number falls to the extension-data call at the bottom. An empty message therefore
    /// still returns a fresh object.
    /// </summary>
    private static global::c2g.S_DrawRandomCards.data Read(global::c2g.S_DrawRandomCards.data instance, global::ProtoBuf.ProtoReader reader) {
        // Declared outside the loop and copied to res only inside the field 1 branch, so a message
        // without field 1 leaves res as it was on the passed instance.
        global::core.ProtoEnum.GeneralErrorResult result = default(global::core.ProtoEnum.GeneralErrorResult);
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; positive results are field numbers.
        int fieldNumber; while((fieldNumber = reader.ReadFieldHeader()) > 0) {
           // Scratch value reused for the enum number, the int field and, further down, the list's
           // field number.
           int value;
        // The empty branch inverts the test: every number except 1 moves on to the next check,
        // while 1 runs the else block and ends in continue.
        if(fieldNumber != 1) {
        }
        else {
            // Lazy creation is repeated in every branch because any field may arrive first;
            // NoteObject registers the new object with the reader before any member is assigned.
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_DrawRandomCards.data created = new global::c2g.S_DrawRandomCards.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
        // The enum travels as a plain int32 and is translated by the switch below rather than
        // cast.
        value = reader.ReadInt32();
          // Example: wire value 7 becomes General_Err_NotGroupMaster. Numbers that are not listed,
          // such as 0, 17, 27 to 29, 38, 39 or anything above 54, reach default and go to
          // ThrowEnumException.
          switch(value) {
          case 1: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_TooLarge; break;
          case 2: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_OfflineServerOpen; break;
          case 3: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_FuncOpen; break;
          case 4: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_AlreadyInProcess; break;
          case 5: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_NothingToDo; break;
          case 6: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_RequestInvalidate; break;
          case 7: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_NotGroupMaster; break;
          case 8: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_UnknowPlayer; break;
          case 9: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_UnknowMonster; break;
          case 10: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_UnknowCard; break;
          case 11: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_UnknowPet; break;
          case 12: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_NoPlayerInScene; break;
          case 13: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_DataNotReady; break;
          case 14: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_DataGettingSFAiled; break;
          case 15: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_DataGettingOutTime; break;
          case 16: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_DataGettingIlegal; break;
          case 18: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_HangingExceed; break;
          case 19: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_ClientFighting; break;
          case 20: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_AttackingTarget; break;
          case 21: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_InvalidateIndex; break;
          case 22: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_NotEnoughEmptyBagCells; break;
          case 23: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_WrongArg; break;
          case 24: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_ServerSrvDown; break;
          case 25: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_ServerServiceWaiting; break;
          case 26: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_NoCombat; break;
          case 30: result = global::core.ProtoEnum.GeneralErrorResult.TaskError_TaskNotExistence; break;
          case 31: result = global::core.ProtoEnum.GeneralErrorResult.TaskError_PreTaskNotFinish; break;
          case 32: result = global::core.ProtoEnum.GeneralErrorResult.TaskError_ExpTaskCountExceed; break;
          case 33: result = global::core.ProtoEnum.GeneralErrorResult.TaskError_PrizeNotMatch; break;
          case 34: result = global::core.ProtoEnum.GeneralErrorResult.TaskError_AlreadyFinishUnaccept; break;
          case 35: result = global::core.ProtoEnum.GeneralErrorResult.TaskError_TaskNotMatchCondition; break;
          case 36: result = global::core.ProtoEnum.GeneralErrorResult.TaskError_FailCond; break;
          case 37: result = global::core.ProtoEnum.GeneralErrorResult.TaskError_BranchTaskFatal; break;
          case 40: result = global::core.ProtoEnum.GeneralErrorResult.Search_Err_searching; break;
          case 41: result = global::core.ProtoEnum.GeneralErrorResult.Search_Err_Result_Empty; break;
          case 42: result = global::core.ProtoEnum.GeneralErrorResult.Search_Err_ResultInGroup; break;
          case 43: result = global::core.ProtoEnum.GeneralErrorResult.Search_Err_UseSuperHornet; break;
          case 44: result = global::core.ProtoEnum.GeneralErrorResult.Search_Err_HornetInCD; break;
          case 45: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_FuncNotInClosedServer; break;
          case 46: result = global::core.ProtoEnum.GeneralErrorResult.Guild_Err_GuildNameExist; break;
          case 47: result = global::core.ProtoEnum.GeneralErrorResult.Guild_Err_InvalidateGuildName; break;
          case 48: result = global::core.ProtoEnum.GeneralErrorResult.Guild_Err_GuildFundNotEnough; break;
          case 49: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_SystemUpdating; break;
          case 50: result = global::core.ProtoEnum.GeneralErrorResult.Guild_Err_InsertResult_Failed; break;
          case 51: result = global::core.ProtoEnum.GeneralErrorResult.Guild_Err_In_And_Out_In_Time; break;
          case 52: result = global::core.ProtoEnum.GeneralErrorResult.Guild_Err_Level_Not_Enough; break;
          case 53: result = global::core.ProtoEnum.GeneralErrorResult.General_Err_Payment_Failed; break;
          case 54: result = global::core.ProtoEnum.GeneralErrorResult.Guild_Err_Contrib_Level_Already_Reach_Top; break;
          default: reader.ThrowEnumException(typeof(global::core.ProtoEnum.GeneralErrorResult), value); break;
          }
                // Reached only after the switch, so when the enum call throws, res is not touched.
                instance.res = result;
                continue; }
          if(fieldNumber != 2)
        {
        }
        else {
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_DrawRandomCards.data created = new global::c2g.S_DrawRandomCards.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            // Field 2 is read as a varint int32 straight into type, with no range check.
            value = reader.ReadInt32();
                instance.type = value;
                continue; }
          if(fieldNumber != 3)
        {
        }
        else {
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_DrawRandomCards.data created = new global::c2g.S_DrawRandomCards.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            // Booleans are varints on the wire; ReadBoolean turns the number back into true or
            // false.
            bool flag;
            flag = reader.ReadBoolean();
                instance.free = flag;
                continue; }
          if(fieldNumber != 4)
        {
        }
        else {
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_DrawRandomCards.data created = new global::c2g.S_DrawRandomCards.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            bool flag;
            flag = reader.ReadBoolean();
                instance.once = flag;
                continue; }
          if(fieldNumber != 5)
        {
        }
        else {
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_DrawRandomCards.data created = new global::c2g.S_DrawRandomCards.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
        // Starts from the instance's existing list, or a new empty one when it is null.
        System.Collections.Generic.List<global::core.FightPrize.data> cards = instance.cards;
          if(cards == null)
        {
            cards = new System.Collections.Generic.List<global::core.FightPrize.data>();
        }
            // Saves the current field number (5) so that the do-while can recognise further
            // elements of the same field.
            value = reader.FieldNumber;
            // Each element is a length-delimited sub-message. StartSubItem limits the reader to
            // that length, Read with null builds a new FightPrize.data, and EndSubItem restores
            // the outer limit. TryReadFieldHeader consumes the next header only if it is field 5
            // again, so consecutive elements are read here and any other header is left for the
            // outer loop.
            do {
            System.Collections.Generic.List<global::core.FightPrize.data> target = cards; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::core.FightPrize.data item = Read(((global::core.FightPrize.data)null), reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(item); } while (reader.TryReadFieldHeader(value));
continue; }
            // Reached only for field numbers the branches above did not match.
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_DrawRandomCards.data created = new global::c2g.S_DrawRandomCards.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            // Keeps the unknown field on the instance so the matching AppendExtensionData call on
            // the writer can emit it again.
            reader.AppendExtensionData(instance);

        }
        // Covers a message with no fields at all, so the caller never gets null back when it
        // passed null in.
        if (object.ReferenceEquals(instance, null)) {
            global::c2g.S_DrawRandomCards.data created = new global::c2g.S_DrawRandomCards.data();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;


    }
    /// <summary>
    /// Writes S_EncryptedData.data, whose only known field is succ. When succ is false, nothing but
    /// extension data is written, and reading it back leaves succ at its default of false.
    /// </summary>
    private static void Write(global::c2g.S_EncryptedData.data instance, global::ProtoBuf.ProtoWriter writer) {
        // Exact type comparison: an instance of a derived type is rejected through
        // ThrowUnexpectedSubtype instead of being written with only this type's fields.
        if (((object)instance).GetType() != typeof(global::c2g.S_EncryptedData.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_EncryptedData.data), ((object)instance).GetType());
       
       
       bool succ = instance.succ;
        
        
        // Skipping the default value keeps false off the wire, which costs nothing because a
        // missing field reads back as false.
        if(succ != (bool)false)
        {
        // Field 1 uses the varint wire type, which the matching Read decodes with ReadBoolean.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(succ, writer);
        }
        else
        {
        }
       // Unknown fields stored during an earlier read are written after the known ones.
       global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Same pattern as the other Read methods, with one known field. Field 1 sets succ, any other
    /// field goes to extension data, and the instance is created lazily.
    /// </summary>
    private static global::c2g.S_EncryptedData.data Read(global::c2g.S_EncryptedData.data instance, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber; while((fieldNumber = reader.ReadFieldHeader()) > 0) {
        
           
          if(fieldNumber != 1)
        {
        }
        else {
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_EncryptedData.data created = new global::c2g.S_EncryptedData.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            bool succ;
            succ = reader.ReadBoolean();
                instance.succ = succ;
                continue; }
            // Any header other than field 1 ends up here and is kept as extension data.
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_EncryptedData.data created = new global::c2g.S_EncryptedData.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);

        }
        // An empty message still produces a new instance with succ left false.
        if (object.ReferenceEquals(instance, null)) {
            global::c2g.S_EncryptedData.data created = new global::c2g.S_EncryptedData.data();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;


    }
    /// <summary>
    /// Writes S_EnhanceEquip.data as fields 1 to 4 in order. Only res is written without a default
    /// check; sId and enhanceTimes are skipped when zero, and each infos element becomes its own
    /// field-4 record.
    /// </summary>
    private static void Write(global::c2g.S_EnhanceEquip.data instance, global::ProtoBuf.ProtoWriter writer) {
        if (((object)instance).GetType() != typeof(global::c2g.S_EnhanceEquip.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_EnhanceEquip.data), ((object)instance).GetType());
       
        
        global::core.ProtoEnum.EnhanceEquipResult res = instance.res;
        
       
            // Unlike the other fields, field 1 has no default check, so res is on the wire for
            // every message. Its header comes before the switch that picks the number.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
            // Example: Enhance_Equip_Err_DonateNotEnough is written as 4. These six numbers, 0 to
            // 5, are the same ones the matching Read accepts, so res survives a round trip. Any
            // other enum value goes to ThrowEnumException.
            switch(res) { 
default:
global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
break;
case global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_Failed : 
global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
break;
case global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_Locked : 
global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
break;
case global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_NeedNewTools : 
global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
break;
case global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_MoneyNotEnough : 
global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
break;
case global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_DonateNotEnough : 
global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
break;
case global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_ContributeNotEnough : 
global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
break;
}

        
        
        // Written with WriteInt64 and read back with ReadInt64; zero is omitted.
        long sId = instance.sId;
        if(sId != default(long))
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(sId, writer);
        }
        else
        {
        }
        
        
        // Zero is omitted; a missing field 3 leaves enhanceTimes at its current value on read.
        int enhanceTimes = instance.enhanceTimes;
        if(enhanceTimes != default(int))
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(enhanceTimes, writer);
        }
        else
        {
        }
        
        
        // A null list writes nothing, and so does an empty list, because the foreach makes no
        // passes; both read back the same way.
        System.Collections.Generic.List<global::core.EnhanceEquipInfo.data> infos = instance.infos;
        if(infos == null) {
        } else {
        System.Collections.Generic.List<global::core.EnhanceEquipInfo.data> list = infos;
        
        // Every element gets its own field-4 header with WireType.String, meaning
        // length-delimited. StartSubItem and EndSubItem wrap the nested Write so the element's
        // byte length is recorded in front of it.
        foreach(global::core.EnhanceEquipInfo.data info in list) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, writer);
            // Overload resolution on EnhanceEquipInfo.data picks that type's Write, defined
            // elsewhere in this partial class.
            Write(info, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        
        }}
       // Extension data goes last, after every known field.
       global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads S_EnhanceEquip.data with the same lazy-creation loop. Field 1 maps the numbers 0 to 5
    /// back to EnhanceEquipResult, field 2 is an int64, field 3 an int32, and field 4 a repeated
    /// sub-message.
    /// </summary>
    private static global::c2g.S_EnhanceEquip.data Read(global::c2g.S_EnhanceEquip.data instance, global::ProtoBuf.ProtoReader reader) {
        // Lives outside the loop and is copied to res only when field 1 is present.
        global::core.ProtoEnum.EnhanceEquipResult result = default(global::core.ProtoEnum.EnhanceEquipResult);
        int fieldNumber; while((fieldNumber = reader.ReadFieldHeader()) > 0) {
           int value;
        if(fieldNumber != 1) {
        }
        else {
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_EnhanceEquip.data created = new global::c2g.S_EnhanceEquip.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
        // Example: wire value 3 becomes Enhance_Equip_Err_MoneyNotEnough, while 6 or any negative
        // number falls to default and throws.
        value = reader.ReadInt32();
          switch(value) {
          case 0: result = global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_Failed; break;
          case 1: result = global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_Locked; break;
          case 2: result = global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_NeedNewTools; break;
          case 3: result = global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_MoneyNotEnough; break;
          case 4: result = global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_DonateNotEnough; break;
          case 5: result = global::core.ProtoEnum.EnhanceEquipResult.Enhance_Equip_Err_ContributeNotEnough; break;
          default: reader.ThrowEnumException(typeof(global::core.ProtoEnum.EnhanceEquipResult), value); break;
          }
                instance.res = result;
                continue; }
          if(fieldNumber != 2)
        {
        }
        else {
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_EnhanceEquip.data created = new global::c2g.S_EnhanceEquip.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
        long sId;
        // Int64 here, which matches WriteInt64 in the Write method for this type.
        sId = reader.ReadInt64();
                instance.sId = sId;
                continue; }
          if(fieldNumber != 3)
        {
        }
        else {
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_EnhanceEquip.data created = new global::c2g.S_EnhanceEquip.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            // The shared scratch int carries field 3 into enhanceTimes.
            value = reader.ReadInt32();
                instance.enhanceTimes = value;
                continue; }
          if(fieldNumber != 4)
        {
        }
        else {
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_EnhanceEquip.data created = new global::c2g.S_EnhanceEquip.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
        // Uses the existing list, or a new one when it is null.
        System.Collections.Generic.List<global::core.EnhanceEquipInfo.data> infos = instance.infos;
          if(infos == null)
        {
            infos = new System.Collections.Generic.List<global::core.EnhanceEquipInfo.data>();
        }
            // Field number 4 is saved so that TryReadFieldHeader accepts only further infos
            // elements.
            value = reader.FieldNumber;
            // Each element is bounded by StartSubItem and EndSubItem and decoded by the
            // EnhanceEquipInfo.data overload, which creates a new item because it gets null. The
            // loop stops at the first header that is not field 4 and leaves that header for the
            // outer loop.
            do {
            System.Collections.Generic.List<global::core.EnhanceEquipInfo.data> target = infos; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::core.EnhanceEquipInfo.data item = Read(((global::core.EnhanceEquipInfo.data)null), reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(item); } while (reader.TryReadFieldHeader(value));
continue; }
            // Reached for unmatched field numbers, which are kept as extension data.
            if (object.ReferenceEquals(instance, null)) {
                global::c2g.S_EnhanceEquip.data created = new global::c2g.S_EnhanceEquip.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);

        }
        // With no fields in the message, a fresh instance is returned.
        if (object.ReferenceEquals(instance, null)) {
            global::c2g.S_EnhanceEquip.data created = new global::c2g.S_EnhanceEquip.data();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;


    }
    /// <summary>
    /// Writes S_EnterBossLevel.data: res is always written as field 1, and sId, bossHp and
    /// bossGrade follow as fields 2 to 4, each only when non-zero.
    /// </summary>
    private static void Write(global::c2g.S_EnterBossLevel.data instance, global::ProtoBuf.ProtoWriter writer) {
        if (((object)instance).GetType() != typeof(global::c2g.S_EnterBossLevel.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_EnterBossLevel.data), ((object)instance).GetType());
       
        
        global::core.ProtoEnum.GeneralErrorResult res = instance.res;
        
       
            // The header is written for every message, with no default check, and the switch then
            // picks the number. Example: General_Err_HangingExceed is written as 18. The numbers
            // here are the same table the S_DrawRandomCards Read uses, so 17 and the other gaps
            // are never produced, and any enum value not listed throws.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
            switch(res) { 
default:
global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_TooLarge : 
global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_OfflineServerOpen : 
global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_FuncOpen : 
global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_AlreadyInProcess : 
global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_NothingToDo : 
global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_RequestInvalidate : 
global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_NotGroupMaster : 
global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_UnknowPlayer : 
global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_UnknowMonster : 
global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_UnknowCard : 
global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_UnknowPet : 
global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_NoPlayerInScene : 
global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_DataNotReady : 
global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_DataGettingSFAiled : 
global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_DataGettingOutTime : 
global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_DataGettingIlegal : 
global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_HangingExceed : 
global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_ClientFighting : 
global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_AttackingTarget : 
global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_InvalidateIndex : 
global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_NotEnoughEmptyBagCells : 
global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_WrongArg : 
global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_ServerSrvDown : 
global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_ServerServiceWaiting : 
global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_NoCombat : 
global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.TaskError_TaskNotExistence : 
global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.TaskError_PreTaskNotFinish : 
global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.TaskError_ExpTaskCountExceed : 
global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.TaskError_PrizeNotMatch : 
global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.TaskError_AlreadyFinishUnaccept : 
global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.TaskError_TaskNotMatchCondition : 
global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.TaskError_FailCond : 
global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.TaskError_BranchTaskFatal : 
global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Search_Err_searching : 
global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Search_Err_Result_Empty : 
global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Search_Err_ResultInGroup : 
global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Search_Err_UseSuperHornet : 
global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Search_Err_HornetInCD : 
global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_FuncNotInClosedServer : 
global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Guild_Err_GuildNameExist : 
global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Guild_Err_InvalidateGuildName : 
global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Guild_Err_GuildFundNotEnough : 
global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_SystemUpdating : 
global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Guild_Err_InsertResult_Failed : 
global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Guild_Err_In_And_Out_In_Time : 
global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Guild_Err_Level_Not_Enough : 
global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.General_Err_Payment_Failed : 
global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
break;
case global::core.ProtoEnum.GeneralErrorResult.Guild_Err_Contrib_Level_Already_Reach_Top : 
global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
break;
}

        
        
        // Here sId is an int32 written with WriteInt32, not the int64 used by S_EnhanceEquip.
        int sId = instance.sId;
        if(sId != default(int))
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(sId, writer);
        }
        else
        {
        }
        
        
        // Omitted when zero. A negative value is sign-extended to a ten-byte varint under standard
        // protocol-buffer encoding.
        int bossHp = instance.bossHp;
        if(bossHp != default(int))
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(bossHp, writer);
        }
        else
        {
        }
        
        
        // Same zero-skip rule as the fields before it; a missing field 4 reads back as zero on a
        // new object.
        int bossGrade = instance.bossGrade;
        if(bossGrade != default(int))
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(bossGrade, writer);
        }
        else
        {
        }
       // Any extension data captured on the instance is appended after the four known fields.
       global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }


}
