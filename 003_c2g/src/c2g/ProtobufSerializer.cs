/*
 * Serializes the listed client message types to protocol buffer bytes and back through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read per type.
 * Each Write checks the instance's exact type and emits its fields in ascending field-number
 * order. It skips zero, false, null and empty values, except the chat enum, which it always
 * writes. It ends by appending any extension data the instance carries. Each Read loops over field
 * headers, creates and registers the target on demand and routes unknown field numbers into
 * extension data. It returns a non-null instance even for an empty message. Nested FightCheck.data
 * messages are framed by paired StartSubItem and EndSubItem calls around that type's own Write or
 * Read overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

namespace c2g
{
        public sealed partial class ProtobufSerializer : TypeModel
        {	
                /// <summary>
                /// Merges fields 1, 2 and 3, all int32, into type, from and to. When the caller
                /// passes an existing instance, fields absent from the stream keep their current
                /// values, because only fields actually present get assigned.
                /// </summary>
                private static C_ChangeOrderInTeam.data Read(C_ChangeOrderInTeam.data object_single, ProtoReader reader)
                {
	
					int fieldNumber;
					// ReadFieldHeader returns 0 at the end of the current message, which ends the
					// loop. If a field number appears twice, the later value overwrites the
					// earlier one, so bytes 08 02 08 05 leave type at 5.
					while((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
                                switch (fieldNumber )
								{

                                         case 1:
                                            {
 			                                    // The cast to object forces a plain reference
 			                                    // comparison, so an overloaded == on the data type
 			                                    // cannot interfere. The instance is created only
 			                                    // when the first field arrives, so an instance
 			                                    // supplied by the caller is filled in place instead
 			                                    // of being replaced.
 			                                    if((object) object_single == null){
                                                               object_single = new C_ChangeOrderInTeam.data();
                                                               // Registers the freshly created instance with the
                                                               // reader as soon as it exists, before any field
                                                               // value is stored into it.
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    // Decodes a varint. Field 1 with value 3 arrives as
  			                                    // bytes 08 03, where 08 is (1 << 3) | 0 for field 1
  			                                    // on the Varint wire type.
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.type = value_typed;
			                                   continue;
                                             }
                                         case 2:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_ChangeOrderInTeam.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.from = value_typed;
			                                   continue;
                                             }
                                         case 3:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_ChangeOrderInTeam.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.to = value_typed;
			                                   continue;
                                             }

                                      // Unrecognized field numbers are not dropped.
                                      // AppendExtensionData stores the raw field on the instance,
                                      // and ProtoWriter.AppendExtensionData in the Write methods
                                      // can emit such data again.
                                      default:
                                         {
                                                 if(object_single == null){
                                                        object_single = new C_ChangeOrderInTeam.data ();
                                                        ProtoReader.NoteObject(object_single, reader);
                                                 }
                                                 reader.AppendExtensionData(object_single);
                                                continue;
                                         }
								}
					}
                    // Reached when the stream held no fields at all. A default instance is still
                    // created and registered, so an empty message never comes back as null.
                    if(object_single == null){
									object_single = new C_ChangeOrderInTeam.data ();
									ProtoReader.NoteObject(object_single, reader);
                    }
                    return object_single;
                }

				/// <summary>
				/// Writes refCardID as field 1. The message body is empty apart from extension data
				/// when refCardID is 0.
				/// </summary>
				private static void Write(C_ChangePlayerIcon.data instance, ProtoWriter writer)
				{
  
					// Requires the exact type. A subclass instance throws here instead of being
					// written with only its base fields.
					if((object)instance.GetType() != typeof(C_ChangePlayerIcon.data)) TypeModel.ThrowUnexpectedSubtype(typeof(C_ChangePlayerIcon.data), instance.GetType());
  { // instance.refCardID
   int value = instance.refCardID;
    // Zero is omitted from the output. A reader filling a fresh instance then leaves refCardID at
    // its default, so 0 survives the round trip without costing any bytes. A value of 12 is
    // written as 08 0C.
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
   // Extension data goes after all known fields, so the unknown fields captured on read are
   // re-emitted at the end of the message.
   ProtoWriter.AppendExtensionData(instance, writer);
  }

                /// <summary>
                /// Only field number 1 is recognized. Every other field number goes through the
                /// default branch into extension data.
                /// </summary>
                private static C_ChangePlayerIcon.data Read(C_ChangePlayerIcon.data object_single, ProtoReader reader)
				{
	
					int fieldNumber;
					while((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
                                switch (fieldNumber )
								{

                                         case 1:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_ChangePlayerIcon.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.refCardID = value_typed;
			                                   continue;
                                             }

                                      default:
                                         {
                                                 if(object_single == null){
                                                        object_single = new C_ChangePlayerIcon.data ();
                                                        ProtoReader.NoteObject(object_single, reader);
                                                 }
                                                 reader.AppendExtensionData(object_single);
                                                continue;
                                         }
								}
					}
                    if(object_single == null){
									object_single = new C_ChangePlayerIcon.data ();
									ProtoReader.NoteObject(object_single, reader);
                    }
                    return object_single;
                }

				/// <summary>
				/// Writes chatType, content, toCId and toPlayerName as fields 1 to 4. The enum is
				/// handled differently from the other three fields.
				/// </summary>
				private static void Write(C_Chat.data instance, ProtoWriter writer)
				{
  
					if((object)instance.GetType() != typeof(C_Chat.data)) TypeModel.ThrowUnexpectedSubtype(typeof(C_Chat.data), instance.GetType());
  { // instance.chatType
   core.ProtoEnum.ChatType value;
   value = instance.chatType;
   // Unlike the int and string fields, the chatType header is written unconditionally, so every
   // C_Chat message carries a field 1 entry, even for the enum's default value.
   ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
   // Each of the four known members is written as its int value. Any other value, such as an
   // out-of-range cast to ChatType, reaches ThrowEnumException after the header has already been
   // written.
   switch(value)
   {
    case core.ProtoEnum.ChatType.World:
     ProtoWriter.WriteInt32((int)core.ProtoEnum.ChatType.World, writer);
     break;
    case core.ProtoEnum.ChatType.Whisper:
     ProtoWriter.WriteInt32((int)core.ProtoEnum.ChatType.Whisper, writer);
     break;
    case core.ProtoEnum.ChatType.Guild:
     ProtoWriter.WriteInt32((int)core.ProtoEnum.ChatType.Guild, writer);
     break;
    case core.ProtoEnum.ChatType.Shout:
     ProtoWriter.WriteInt32((int)core.ProtoEnum.ChatType.Shout, writer);
     break;
    default:
     ProtoWriter.ThrowEnumException(writer, value);
     break;
   } // followed by nothing
  }
  {
   string value = instance.content;
   // Null and empty strings are both omitted, so a reader cannot tell the two apart.
   if(value != null && value != "") {
     // WireType.String is protobuf's length-delimited wire type. The header for field 2 is (2 <<
     // 3) | 2 = 0x12, followed by the UTF-8 byte count and then the bytes.
     ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
     ProtoWriter.WriteString(value, writer);
    } // followed by nothing
   }
  { // instance.toCId
   long value = instance.toCId;
    // The 0L comparison mirrors the int fields: a toCId of zero produces no field 3 entry.
    if(value != 0L) {
     ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
     ProtoWriter.WriteInt64(value, writer);
    } // followed by nothing
   }
  {
   string value = instance.toPlayerName;
   if(value != null && value != "") {
     ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
     ProtoWriter.WriteString(value, writer);
    } // followed by nothing
   }
   ProtoWriter.AppendExtensionData(instance, writer);
  }

                /// <summary>
                /// Rebuilds a C_Chat message. The enum field is validated against the known members
                /// while the string fields are only null-checked.
                /// </summary>
                private static C_Chat.data Read(C_Chat.data object_single, ProtoReader reader)
				{
  					// Declared once outside the loop. The enum switch writes into it, and it is
  					// then copied to the instance each time field 1 is read.
  					core.ProtoEnum.ChatType chatType = default(core.ProtoEnum.ChatType);
 	
					int fieldNumber;
					while((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
                                switch (fieldNumber )
								{

                                         case 1:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_Chat.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    core.ProtoEnum.ChatType value_typed;
  		{ // read-switch chat::core.ProtoEnum+ChatType
   int newEnumVal = reader.ReadInt32();
   // Only the four listed values are accepted. Any other integer makes ThrowEnumException abort
   // the whole read instead of storing the raw number.
   switch(newEnumVal)
   {
    case (int)core.ProtoEnum.ChatType.World:
     chatType = core.ProtoEnum.ChatType.World;
     break;
    case (int)core.ProtoEnum.ChatType.Whisper:
     chatType = core.ProtoEnum.ChatType.Whisper;
     break;
    case (int)core.ProtoEnum.ChatType.Guild:
     chatType = core.ProtoEnum.ChatType.Guild;
     break;
    case (int)core.ProtoEnum.ChatType.Shout:
     chatType = core.ProtoEnum.ChatType.Shout;
     break;
    default:
     reader.ThrowEnumException(typeof(core.ProtoEnum.ChatType), newEnumVal);
     break;
   }
  }
 			                                    value_typed =  chatType;
 			                                    object_single.chatType = value_typed;
			                                   continue;
                                             }
                                         case 2:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_Chat.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
                 string value_typed;
 value_typed = reader.ReadString();
                // A null result from ReadString leaves the existing content untouched instead of
                // clearing it.
                if (value_typed!=null)  
                    object_single.content = value_typed;
			                                   continue;
                                             }
                                         case 3:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_Chat.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    long value_typed;
  			                                    // Read as int64 to match WriteInt64 on the writing
  			                                    // side. The two must agree for values beyond the
  			                                    // int32 range.
  			                                    value_typed =  reader.ReadInt64();
 			                                    object_single.toCId = value_typed;
			                                   continue;
                                             }
                                         case 4:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_Chat.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
                 string value_typed;
 value_typed = reader.ReadString();
                // Same guard as for content: toPlayerName is assigned only when ReadString yields
                // a non-null string.
                if (value_typed!=null)  
                    object_single.toPlayerName = value_typed;
			                                   continue;
                                             }

                                      default:
                                         {
                                                 if(object_single == null){
                                                        object_single = new C_Chat.data ();
                                                        ProtoReader.NoteObject(object_single, reader);
                                                 }
                                                 reader.AppendExtensionData(object_single);
                                                continue;
                                         }
								}
					}
                    if(object_single == null){
									object_single = new C_Chat.data ();
									ProtoReader.NoteObject(object_single, reader);
                    }
                    return object_single;
                }

				/// <summary>
				/// Writes the single string desc as field 1, omitted when it is null or empty,
				/// followed by extension data.
				/// </summary>
				private static void Write(C_ChgGuildDesc.data instance, ProtoWriter writer)
				{
  
					if((object)instance.GetType() != typeof(C_ChgGuildDesc.data)) TypeModel.ThrowUnexpectedSubtype(typeof(C_ChgGuildDesc.data), instance.GetType());
  {
   string value = instance.desc;
   if(value != null && value != "") {
     ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
     ProtoWriter.WriteString(value, writer);
    } // followed by nothing
   }
   ProtoWriter.AppendExtensionData(instance, writer);
  }

                /// <summary>
                /// Field 1 is read as a string into desc. Anything else is kept as extension data.
                /// </summary>
                private static C_ChgGuildDesc.data Read(C_ChgGuildDesc.data object_single, ProtoReader reader)
				{
	
					int fieldNumber;
					while((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
                                switch (fieldNumber )
								{

                                         case 1:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_ChgGuildDesc.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
                 string value_typed;
 value_typed = reader.ReadString();
                // A null string leaves desc as it was, which matters when an existing instance is
                // passed in to be merged into.
                if (value_typed!=null)  
                    object_single.desc = value_typed;
			                                   continue;
                                             }

                                      default:
                                         {
                                                 if(object_single == null){
                                                        object_single = new C_ChgGuildDesc.data ();
                                                        ProtoReader.NoteObject(object_single, reader);
                                                 }
                                                 reader.AppendExtensionData(object_single);
                                                continue;
                                         }
								}
					}
                    if(object_single == null){
									object_single = new C_ChgGuildDesc.data ();
									ProtoReader.NoteObject(object_single, reader);
                    }
                    return object_single;
                }

				/// <summary>
				/// Writes iconID as a varint on field 1 only when it is non-zero.
				/// </summary>
				private static void Write(C_ChgGuildIcon.data instance, ProtoWriter writer)
				{
  
					if((object)instance.GetType() != typeof(C_ChgGuildIcon.data)) TypeModel.ThrowUnexpectedSubtype(typeof(C_ChgGuildIcon.data), instance.GetType());
  { // instance.iconID
   int value = instance.iconID;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
   ProtoWriter.AppendExtensionData(instance, writer);
  }

                /// <summary>
                /// Reads iconID from field 1. A stream without field 1 yields an instance whose
                /// iconID is left at whatever the instance held.
                /// </summary>
                private static C_ChgGuildIcon.data Read(C_ChgGuildIcon.data object_single, ProtoReader reader)
				{
	
					int fieldNumber;
					while((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
                                switch (fieldNumber )
								{

                                         case 1:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_ChgGuildIcon.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.iconID = value_typed;
			                                   continue;
                                             }

                                      default:
                                         {
                                                 if(object_single == null){
                                                        object_single = new C_ChgGuildIcon.data ();
                                                        ProtoReader.NoteObject(object_single, reader);
                                                 }
                                                 reader.AppendExtensionData(object_single);
                                                continue;
                                         }
								}
					}
                    if(object_single == null){
									object_single = new C_ChgGuildIcon.data ();
									ProtoReader.NoteObject(object_single, reader);
                    }
                    return object_single;
                }

				/// <summary>
				/// Writes cid as field 1 and destJob as field 2. Each is omitted on its own when
				/// zero, so both at zero leave only extension data in the body.
				/// </summary>
				private static void Write(C_ChgMemberJob.data instance, ProtoWriter writer)
				{
  
					if((object)instance.GetType() != typeof(C_ChgMemberJob.data)) TypeModel.ThrowUnexpectedSubtype(typeof(C_ChgMemberJob.data), instance.GetType());
  { // instance.cid
   int value = instance.cid;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
  { // instance.destJob
   int value = instance.destJob;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
   ProtoWriter.AppendExtensionData(instance, writer);
  }

                /// <summary>
                /// Restores cid and destJob from fields 1 and 2 in whatever order they appear in
                /// the stream. The switch does not depend on field order.
                /// </summary>
                private static C_ChgMemberJob.data Read(C_ChgMemberJob.data object_single, ProtoReader reader)
				{
	
					int fieldNumber;
					while((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
                                switch (fieldNumber )
								{

                                         case 1:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_ChgMemberJob.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.cid = value_typed;
			                                   continue;
                                             }
                                         case 2:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_ChgMemberJob.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.destJob = value_typed;
			                                   continue;
                                             }

                                      default:
                                         {
                                                 if(object_single == null){
                                                        object_single = new C_ChgMemberJob.data ();
                                                        ProtoReader.NoteObject(object_single, reader);
                                                 }
                                                 reader.AppendExtensionData(object_single);
                                                continue;
                                         }
								}
					}
                    if(object_single == null){
									object_single = new C_ChgMemberJob.data ();
									ProtoReader.NoteObject(object_single, reader);
                    }
                    return object_single;
                }

				/// <summary>
				/// Writes levelID and count as varint fields 1 and 2. With levelID 101 and count 3
				/// the body is 08 65 10 03, where 0x10 is (2 &lt;&lt; 3) | 0.
				/// </summary>
				private static void Write(C_CleanSweeping.data instance, ProtoWriter writer)
				{
  
					if((object)instance.GetType() != typeof(C_CleanSweeping.data)) TypeModel.ThrowUnexpectedSubtype(typeof(C_CleanSweeping.data), instance.GetType());
  { // instance.levelID
   int value = instance.levelID;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
  { // instance.count
   int value = instance.count;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
   ProtoWriter.AppendExtensionData(instance, writer);
  }

                /// <summary>
                /// Reads levelID and count back from fields 1 and 2. Omitted zero fields simply
                /// leave the instance's values as they were.
                /// </summary>
                private static C_CleanSweeping.data Read(C_CleanSweeping.data object_single, ProtoReader reader)
				{
	
					int fieldNumber;
					while((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
                                switch (fieldNumber )
								{

                                         case 1:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_CleanSweeping.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.levelID = value_typed;
			                                   continue;
                                             }
                                         case 2:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_CleanSweeping.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.count = value_typed;
			                                   continue;
                                             }

                                      default:
                                         {
                                                 if(object_single == null){
                                                        object_single = new C_CleanSweeping.data ();
                                                        ProtoReader.NoteObject(object_single, reader);
                                                 }
                                                 reader.AppendExtensionData(object_single);
                                                continue;
                                         }
								}
					}
                    if(object_single == null){
									object_single = new C_CleanSweeping.data ();
									ProtoReader.NoteObject(object_single, reader);
                    }
                    return object_single;
                }

				/// <summary>
				/// Writes cId as int64 on field 1 and idx as int32 on field 2. A negative cId is
				/// written as a ten-byte varint, as protobuf requires for negative integers.
				/// </summary>
				private static void Write(C_ClientData.data instance, ProtoWriter writer)
				{
  
					if((object)instance.GetType() != typeof(C_ClientData.data)) TypeModel.ThrowUnexpectedSubtype(typeof(C_ClientData.data), instance.GetType());
  { // instance.cId
   long value = instance.cId;
    if(value != 0L) {
     ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
     ProtoWriter.WriteInt64(value, writer);
    } // followed by nothing
   }
  { // instance.idx
   int value = instance.idx;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
   ProtoWriter.AppendExtensionData(instance, writer);
  }

                /// <summary>
                /// Field 1 must be read with ReadInt64 to match the writer. Reading it as int32
                /// would fail or truncate for ids outside the int32 range.
                /// </summary>
                private static C_ClientData.data Read(C_ClientData.data object_single, ProtoReader reader)
				{
	
					int fieldNumber;
					while((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
                                switch (fieldNumber )
								{

                                         case 1:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_ClientData.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    long value_typed;
  			                                    value_typed =  reader.ReadInt64();
 			                                    object_single.cId = value_typed;
			                                   continue;
                                             }
                                         case 2:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_ClientData.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.idx = value_typed;
			                                   continue;
                                             }

                                      default:
                                         {
                                                 if(object_single == null){
                                                        object_single = new C_ClientData.data ();
                                                        ProtoReader.NoteObject(object_single, reader);
                                                 }
                                                 reader.AppendExtensionData(object_single);
                                                continue;
                                         }
								}
					}
                    if(object_single == null){
									object_single = new C_ClientData.data ();
									ProtoReader.NoteObject(object_single, reader);
                    }
                    return object_single;
                }

				/// <summary>
				/// Writes sId and damage as varints, then each FightCheck.data in checks as its own
				/// length-delimited field 3 entry.
				/// </summary>
				private static void Write(C_CommitBossFight.data instance, ProtoWriter writer)
				{
  
					if((object)instance.GetType() != typeof(C_CommitBossFight.data)) TypeModel.ThrowUnexpectedSubtype(typeof(C_CommitBossFight.data), instance.GetType());
  { // instance.sId
   int value = instance.sId;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
  { // instance.damage
   int value = instance.damage;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
  {
   // A null checks list writes nothing, and an empty list writes nothing either. Each element gets
   // its own field 3 header instead of one packed block.
   List<core.FightCheck.data> value = instance.checks;
   if(value != null) {
    foreach(core.FightCheck.data obj in value) {
     ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
     // StartSubItem returns a token that EndSubItem needs to close the length-prefixed block. The
     // two calls must stay paired around the nested Write, or the framing of the outer message
     // breaks.
     SubItemToken __token = ProtoWriter.StartSubItem(obj, writer);
     // Calls the Write overload that takes core.FightCheck.data, which writes the element's own
     // fields inside the sub-item.
     Write(obj, writer);
     ProtoWriter.EndSubItem(__token, writer);
    }
   } // followed by nothing
   }
   ProtoWriter.AppendExtensionData(instance, writer);
  }

                /// <summary>
                /// Reads sId and damage as int32 values and collects repeated FightCheck.data
                /// entries from field 3.
                /// </summary>
                private static C_CommitBossFight.data Read(C_CommitBossFight.data object_single, ProtoReader reader)
				{
	
					int fieldNumber;
					while((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
                                switch (fieldNumber )
								{

                                         case 1:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_CommitBossFight.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.sId = value_typed;
			                                   continue;
                                             }
                                         case 2:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_CommitBossFight.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.damage = value_typed;
			                                   continue;
                                             }
                                         case 3:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_CommitBossFight.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 		{ // read-repeated core::core.FightCheck+data
   // note: this is etremely cryptic, but the rule here is:
   // *presume* that the caller isn't polite, and add any
   // items that already existed - after all, they might have
   // come from not-us
   List<core.FightCheck.data> __list = object_single.checks ?? new List<core.FightCheck.data>();

   // The field number is saved so the do-while keeps reading consecutive entries with the same
   // number. TryReadFieldHeader consumes the next header only when it matches, otherwise leaving
   // it for the outer loop. Three back-to-back field 3 entries take three passes, and a later
   // non-adjacent entry re-enters case 3.
   int __fieldNumber = reader.FieldNumber;
   do
   {
    // __tmp is reset to null on every pass, so the nested Read is never handed the previous
    // element's object.
    core.FightCheck.data __tmp = null;
    // StartSubItem reads the element's length prefix and confines the reader to it. EndSubItem
    // with the same token returns to the outer message afterwards.
    SubItemToken __token = ProtoReader.StartSubItem(reader);
    __tmp = Read(__tmp, reader);
    ProtoReader.EndSubItem(__token, reader);
    // Decoded elements are added to __list, which starts from the existing checks list when that
    // is non-null. Items already present are kept and the new ones follow them.
    __list.Add(__tmp);
   } while (reader.TryReadFieldHeader(__fieldNumber));
  } // followed by nothing
 			                                   continue;
                                             }

                                      default:
                                         {
                                                 if(object_single == null){
                                                        object_single = new C_CommitBossFight.data ();
                                                        ProtoReader.NoteObject(object_single, reader);
                                                 }
                                                 reader.AppendExtensionData(object_single);
                                                continue;
                                         }
								}
					}
                    if(object_single == null){
									object_single = new C_CommitBossFight.data ();
									ProtoReader.NoteObject(object_single, reader);
                    }
                    return object_single;
                }

				/// <summary>
				/// Writes id as field 1, success as field 2 and each checks element as a
				/// length-delimited field 3 entry, in that order.
				/// </summary>
				private static void Write(C_CommitElemLevel.data instance, ProtoWriter writer)
				{
  
					if((object)instance.GetType() != typeof(C_CommitElemLevel.data)) TypeModel.ThrowUnexpectedSubtype(typeof(C_CommitElemLevel.data), instance.GetType());
  { // instance.id
   int value = instance.id;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
  { // instance.success
   bool value = instance.success;
    // The boolean is written only when true. True encodes as 10 01, while false produces no bytes
    // at all.
    if(value) {
     ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
     ProtoWriter.WriteBoolean(value, writer);
    } // followed by nothing
   }
  {
   List<core.FightCheck.data> value = instance.checks;
   if(value != null) {
    foreach(core.FightCheck.data obj in value) {
     ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
     SubItemToken __token = ProtoWriter.StartSubItem(obj, writer);
     Write(obj, writer);
     ProtoWriter.EndSubItem(__token, writer);
    }
   } // followed by nothing
   }
   ProtoWriter.AppendExtensionData(instance, writer);
  }

                /// <summary>
                /// Reads id, success and the repeated checks entries. Unknown numbers are routed to
                /// extension data as in the other Read methods.
                /// </summary>
                private static C_CommitElemLevel.data Read(C_CommitElemLevel.data object_single, ProtoReader reader)
				{
	
					int fieldNumber;
					while((fieldNumber = reader.ReadFieldHeader()) > 0)
					{
                                switch (fieldNumber )
								{

                                         case 1:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_CommitElemLevel.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    int value_typed;
  			                                    value_typed =  reader.ReadInt32();
 			                                    object_single.id = value_typed;
			                                   continue;
                                             }
                                         case 2:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_CommitElemLevel.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 			                                    bool value_typed;
  			                                    // Decoded from the varint written by WriteBoolean. A
  			                                    // missing field 2 leaves success untouched.
  			                                    value_typed =  reader.ReadBoolean();
 			                                    object_single.success = value_typed;
			                                   continue;
                                             }
                                         case 3:
                                            {
 			                                    if((object) object_single == null){
                                                               object_single = new C_CommitElemLevel.data();
                                                               ProtoReader.NoteObject(object_single, reader);
                                                }
 		{ // read-repeated core::core.FightCheck+data
   // note: this is etremely cryptic, but the rule here is:
   // *presume* that the caller isn't polite, and add any
   // items that already existed - after all, they might have
   // come from not-us
   List<core.FightCheck.data> __list = object_single.checks ?? new List<core.FightCheck.data>();

   // Same repeated-read loop as the boss-fight message: it consumes consecutive field 3 headers
   // one nested element at a time.
   int __fieldNumber = reader.FieldNumber;
   do
   {
    core.FightCheck.data __tmp = null;
    SubItemToken __token = ProtoReader.StartSubItem(reader);
    __tmp = Read(__tmp, reader);
    ProtoReader.EndSubItem(__token, reader);
    // Appends to __list, so elements already in an existing checks list stay ahead of the newly
    // read ones.
    __list.Add(__tmp);
   } while (reader.TryReadFieldHeader(__fieldNumber));
  } // followed by nothing
 			                                   continue;
                                             }

                                      default:
                                         {
                                                 if(object_single == null){
                                                        object_single = new C_CommitElemLevel.data ();
                                                        ProtoReader.NoteObject(object_single, reader);
                                                 }
                                                 reader.AppendExtensionData(object_single);
                                                continue;
                                         }
								}
					}
                    if(object_single == null){
									object_single = new C_CommitElemLevel.data ();
									ProtoReader.NoteObject(object_single, reader);
                    }
                    return object_single;
                }

				/// <summary>
				/// Writes nine fields. res, level, useTime and star are int32 varints omitted at
				/// zero, while the four lists and checks are written one tagged entry per element.
				/// </summary>
				private static void Write(C_CommitEndlessFight.data instance, ProtoWriter writer)
				{
  
					if((object)instance.GetType() != typeof(C_CommitEndlessFight.data)) TypeModel.ThrowUnexpectedSubtype(typeof(C_CommitEndlessFight.data), instance.GetType());
  { // instance.res
   int value = instance.res;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
  { // instance.level
   int value = instance.level;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
  { // instance.useTime
   int value = instance.useTime;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
  {
   // sidList is written unpacked: each long gets its own field 4 header. The list [7, 9] becomes
   // 20 07 20 09, with 0x20 being (4 << 3) | 0.
   List<long> value = instance.sidList;
   if(value != null) {
    foreach(long val in value) {
     ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
     ProtoWriter.WriteInt64(val, writer);
    }
   } // followed by nothing
   }
  {
   // hpList uses field 5, header 0x28, one entry per value in list order. A null list contributes
   // no bytes.
   List<int> value = instance.hpList;
   if(value != null) {
    foreach(int val in value) {
     ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
     ProtoWriter.WriteInt32(val, writer);
    }
   } // followed by nothing
   }
  {
   // rageList uses field 6 in the same one-entry-per-value form. A receiver rebuilds it by
   // appending entries in the order they arrive.
   List<int> value = instance.rageList;
   if(value != null) {
    foreach(int val in value) {
     ProtoWriter.WriteFieldHeader(6, WireType.Varint, writer);
     ProtoWriter.WriteInt32(val, writer);
    }
   } // followed by nothing
   }
  {
   // isDeadList holds int values and uses field 7, written one entry per element like the other
   // lists.
   List<int> value = instance.isDeadList;
   if(value != null) {
    foreach(int val in value) {
     ProtoWriter.WriteFieldHeader(7, WireType.Varint, writer);
     ProtoWriter.WriteInt32(val, writer);
    }
   } // followed by nothing
   }
  { // instance.star
   // star is field 8, written between the lists and checks so the output stays in ascending
   // field-number order. It is omitted when zero.
   int value = instance.star;
    if(value != 0) {
     ProtoWriter.WriteFieldHeader(8, WireType.Varint, writer);
     ProtoWriter.WriteInt32(value, writer);
    } // followed by nothing
   }
  {
   // Each checks element becomes a length-delimited field 9 entry with header (9 << 3) | 2 = 0x4A,
   // wrapped in its own sub-item.
   List<core.FightCheck.data> value = instance.checks;
   if(value != null) {
    foreach(core.FightCheck.data obj in value) {
     ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
     SubItemToken __token = ProtoWriter.StartSubItem(obj, writer);
     Write(obj, writer);
     ProtoWriter.EndSubItem(__token, writer);
    }
   } // followed by nothing
   }
   // Extension data is appended after field 9, so unknown fields captured by an earlier read come
   // last in the output.
   ProtoWriter.AppendExtensionData(instance, writer);
  }
 }

}
