/*
 * Converts a set of message payload classes to and from the protobuf wire format, using paired
 * static Write and Read overloads on the shared ProtobufSerializer type model. Each Write checks
 * that obj has exactly the expected runtime type. It then emits each field that holds a
 * non-default value as a tag plus a value, and finally appends any extension data kept from an
 * earlier read. Each Read loops over field headers until the reader reports the end of the current
 * message, assigns the field numbers it knows, and hands any other field to extension storage so
 * that field survives a later Write. The list message delegates each element to the
 * PlayerIcon.data overloads between StartSubItem and EndSubItem calls, and those calls must stay
 * paired.
 */
using System.Collections.Generic;
using System;
using core;
using c2g;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Merges the fields of the current message into obj, or into a new instance when obj is null.
	/// The result is never null, because the final check creates an instance even for an empty
	/// message. Fields may arrive in any order, and a repeated scalar overwrites the earlier value:
	/// field 1 read as 5 and then as 7 leaves taskId at 7.
	/// </summary>
	static S_PickUpTaskPrize.data Read(S_PickUpTaskPrize.data obj, ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. A positive value is the field number just read.
		while ((field = reader.ReadFieldHeader()) > 0) {
			// Each field number is tested with an empty then-branch and handled in the
			// else-branch. A matching branch ends with continue, so control never falls into the
			// later tests.
			if (field != 1) {
			} else {
				// The instance is created lazily, only once a field is actually present, and
				// NoteObject registers it with the reader before any value is assigned.
				if (obj == null) {
					S_PickUpTaskPrize.data created = new S_PickUpTaskPrize.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field 1 is read as a varint int32. When field 1 is absent from the message,
				// taskId is left as it already was on obj.
				int value = reader.ReadInt32();
				obj.taskId = value;
				continue;
			}
			if (field != 2) {
			} else {
				if (obj == null) {
					S_PickUpTaskPrize.data created = new S_PickUpTaskPrize.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				bool value = reader.ReadBoolean();
				obj.success = value;
				continue;
			}
			// Every field number other than 1 and 2 reaches this point. AppendExtensionData copies
			// the field's raw bytes into obj's extension storage, so a later Write can emit them
			// unchanged. obj must exist before that call, hence the creation just above.
			if (obj == null) {
				S_PickUpTaskPrize.data created = new S_PickUpTaskPrize.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		// An empty message runs the loop zero times, so an instance is still created here and the
		// method never returns null.
		if (obj == null) {
			S_PickUpTaskPrize.data created = new S_PickUpTaskPrize.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes fields 1 to 3 in ascending order and skips each one that holds its default. An object
	/// with success false and both ids at 0 therefore produces no bytes apart from any extension
	/// data. obj must be non-null, since GetType is called on it first.
	/// </summary>
	static void Write(S_PickUpTrialScorePrize.data obj, ProtoWriter writer) {
		// Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype raise
		// an exception before anything is written, because this method handles only the fields
		// listed here.
		if (obj.GetType() != typeof(S_PickUpTrialScorePrize.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PickUpTrialScorePrize.data), obj.GetType());
		}
		bool success = obj.success;
		// Only true is written: field 1 as a varint gives header byte 0x08 followed by 0x01.
		if (success) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(success, writer);
		} else {
		}
		int trialTypeId = obj.trialTypeId;
		// Zero is omitted. A trialTypeId of 300 writes header 0x10 followed by the varint bytes
		// 0xAC 0x02.
		if (trialTypeId != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(trialTypeId, writer);
		} else {
		}
		int trialScoreId = obj.trialScoreId;
		// Field 3 uses header 0x18. WriteInt32 encodes a negative id as a ten-byte varint, so
		// negative values cost far more space than small positive ones.
		if (trialScoreId != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(trialScoreId, writer);
		} else {
		}
		// Extension data captured by Read is appended after the known fields, which keeps
		// round-tripped unknown fields in the output.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Uses the same lazy-create and merge pattern as the other readers, mapping field 1 to
	/// success, field 2 to trialTypeId and field 3 to trialScoreId. boolValue and intValue are
	/// scratch slots shared by the branches.
	/// </summary>
	static S_PickUpTrialScorePrize.data Read(S_PickUpTrialScorePrize.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			bool boolValue;
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PickUpTrialScorePrize.data created = new S_PickUpTrialScorePrize.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				boolValue = reader.ReadBoolean();
				obj.success = boolValue;
				continue;
			}
			int intValue;
			if (field != 2) {
			} else {
				if (obj == null) {
					S_PickUpTrialScorePrize.data created = new S_PickUpTrialScorePrize.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				intValue = reader.ReadInt32();
				obj.trialTypeId = intValue;
				continue;
			}
			if (field != 3) {
			} else {
				if (obj == null) {
					S_PickUpTrialScorePrize.data created = new S_PickUpTrialScorePrize.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				intValue = reader.ReadInt32();
				obj.trialScoreId = intValue;
				continue;
			}
			// Any field number above 3 falls through all three tests to extension storage.
			if (obj == null) {
				S_PickUpTrialScorePrize.data created = new S_PickUpTrialScorePrize.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PickUpTrialScorePrize.data created = new S_PickUpTrialScorePrize.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// A single-field message: activity goes out as field 1 only when it is nonzero, so on the wire
	/// activity 0 looks the same as a missing field.
	/// </summary>
	static void Write(S_PlayerActivityChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerActivityChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerActivityChange.data), obj.GetType());
		}
		int value = obj.activity;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into activity. A message with no field 1 leaves activity as it was on a
	/// supplied obj, or at the new instance's initial value.
	/// </summary>
	static S_PlayerActivityChange.data Read(S_PlayerActivityChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerActivityChange.data created = new S_PlayerActivityChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.activity = value;
				continue;
			}
			if (obj == null) {
				S_PlayerActivityChange.data created = new S_PlayerActivityChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerActivityChange.data created = new S_PlayerActivityChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Uses the same one-field layout; a dreamCoin of 5 produces the bytes 0x08 0x05.
	/// </summary>
	static void Write(S_PlayerDreamCoinChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerDreamCoinChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerDreamCoinChange.data), obj.GetType());
		}
		int value = obj.dreamCoin;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Repeated field-1 entries overwrite one another, so the last one on the wire decides
	/// dreamCoin.
	/// </summary>
	static S_PlayerDreamCoinChange.data Read(S_PlayerDreamCoinChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerDreamCoinChange.data created = new S_PlayerDreamCoinChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.dreamCoin = value;
				continue;
			}
			if (obj == null) {
				S_PlayerDreamCoinChange.data created = new S_PlayerDreamCoinChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerDreamCoinChange.data created = new S_PlayerDreamCoinChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Same pattern for evolveStone. The GetType guard means a null obj fails before anything is
	/// written.
	/// </summary>
	static void Write(S_PlayerEvolveStoneChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerEvolveStoneChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerEvolveStoneChange.data), obj.GetType());
		}
		int value = obj.evolveStone;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fields other than 1 are stored as extension data rather than dropped, so the matching Write
	/// can emit them again.
	/// </summary>
	static S_PlayerEvolveStoneChange.data Read(S_PlayerEvolveStoneChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerEvolveStoneChange.data created = new S_PlayerEvolveStoneChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.evolveStone = value;
				continue;
			}
			if (obj == null) {
				S_PlayerEvolveStoneChange.data created = new S_PlayerEvolveStoneChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerEvolveStoneChange.data created = new S_PlayerEvolveStoneChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// exp and teamLvl are independent, and each is written only when nonzero: exp 0 with teamLvl 3
	/// yields just 0x10 0x03.
	/// </summary>
	static void Write(S_PlayerExpChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerExpChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerExpChange.data), obj.GetType());
		}
		int exp = obj.exp;
		if (exp != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(exp, writer);
		} else {
		}
		int teamLvl = obj.teamLvl;
		if (teamLvl != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(teamLvl, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fields 1 and 2 fill exp and teamLvl in whatever order they arrive, and one shared value
	/// local serves both branches.
	/// </summary>
	static S_PlayerExpChange.data Read(S_PlayerExpChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			int value;
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerExpChange.data created = new S_PlayerExpChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.exp = value;
				continue;
			}
			if (field != 2) {
			} else {
				if (obj == null) {
					S_PlayerExpChange.data created = new S_PlayerExpChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.teamLvl = value;
				continue;
			}
			if (obj == null) {
				S_PlayerExpChange.data created = new S_PlayerExpChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerExpChange.data created = new S_PlayerExpChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// expDust follows the single-field layout: field 1 as a varint, omitted when it is zero.
	/// </summary>
	static void Write(S_PlayerExpDustChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerExpDustChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerExpDustChange.data), obj.GetType());
		}
		int value = obj.expDust;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// A message that contains only unknown fields still yields an instance, created just before
	/// the first AppendExtensionData call.
	/// </summary>
	static S_PlayerExpDustChange.data Read(S_PlayerExpDustChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerExpDustChange.data created = new S_PlayerExpDustChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.expDust = value;
				continue;
			}
			if (obj == null) {
				S_PlayerExpDustChange.data created = new S_PlayerExpDustChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerExpDustChange.data created = new S_PlayerExpDustChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// fame is written as field 1 only when nonzero; a fame of 1 becomes 0x08 0x01.
	/// </summary>
	static void Write(S_PlayerFameChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerFameChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerFameChange.data), obj.GetType());
		}
		int value = obj.fame;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reading merges into a caller-supplied obj, so fame keeps its old value unless field 1 is
	/// present.
	/// </summary>
	static S_PlayerFameChange.data Read(S_PlayerFameChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerFameChange.data created = new S_PlayerFameChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.fame = value;
				continue;
			}
			if (obj == null) {
				S_PlayerFameChange.data created = new S_PlayerFameChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerFameChange.data created = new S_PlayerFameChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// flameGold uses the same single varint field with tag byte 0x08, omitted at zero.
	/// </summary>
	static void Write(S_PlayerFlameGoldChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerFlameGoldChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerFlameGoldChange.data), obj.GetType());
		}
		int value = obj.flameGold;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// The loop maps field 1 to flameGold; every other field number goes to extension storage.
	/// </summary>
	static S_PlayerFlameGoldChange.data Read(S_PlayerFlameGoldChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerFlameGoldChange.data created = new S_PlayerFlameGoldChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.flameGold = value;
				continue;
			}
			if (obj == null) {
				S_PlayerFlameGoldChange.data created = new S_PlayerFlameGoldChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerFlameGoldChange.data created = new S_PlayerFlameGoldChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// friendship is written as field 1 only when nonzero, followed by any stored extension data.
	/// </summary>
	static void Write(S_PlayerFriendshipChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerFriendshipChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerFriendshipChange.data), obj.GetType());
		}
		int value = obj.friendship;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// With no fields present, this returns either the supplied obj unchanged or a fresh instance.
	/// </summary>
	static S_PlayerFriendshipChange.data Read(S_PlayerFriendshipChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerFriendshipChange.data created = new S_PlayerFriendshipChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.friendship = value;
				continue;
			}
			if (obj == null) {
				S_PlayerFriendshipChange.data created = new S_PlayerFriendshipChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerFriendshipChange.data created = new S_PlayerFriendshipChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// icon is written as field 1 only when nonzero. Icon 0 and a missing field look the same to
	/// any reader.
	/// </summary>
	static void Write(S_PlayerIconChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerIconChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerIconChange.data), obj.GetType());
		}
		int value = obj.icon;
		if (value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 sets icon, and the last occurrence on the wire wins.
	/// </summary>
	static S_PlayerIconChange.data Read(S_PlayerIconChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerIconChange.data created = new S_PlayerIconChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int value = reader.ReadInt32();
				obj.icon = value;
				continue;
			}
			if (obj == null) {
				S_PlayerIconChange.data created = new S_PlayerIconChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerIconChange.data created = new S_PlayerIconChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes each element of pilst as its own length-delimited field-1 entry rather than as one
	/// packed block. A null list and an empty list both write no field 1 at all.
	/// </summary>
	static void Write(S_PlayerIconList.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerIconList.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerIconList.data), obj.GetType());
		}
		List<PlayerIcon.data> list = obj.pilst;
		if (list == null) {
		} else {
			List<PlayerIcon.data> items = list;
			foreach (PlayerIcon.data icon in items) {
				// Header 0x0A marks field 1 with the length-delimited wire type. StartSubItem and
				// EndSubItem bracket the element so the writer can fill in its byte length once
				// the nested Write has run.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(icon, writer);
				// Overload resolution picks the PlayerIcon.data overload of Write, which
				// serializes one element's own fields.
				Write(icon, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Gathers field-1 sub-messages, reading each one with the PlayerIcon.data overload of Read.
	/// Other field numbers go to extension storage, as in the scalar readers.
	/// </summary>
	static S_PlayerIconList.data Read(S_PlayerIconList.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerIconList.data created = new S_PlayerIconList.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				List<PlayerIcon.data> list = obj.pilst;
				if (list == null) {
					list = new List<PlayerIcon.data>();
				}
				// FieldNumber is captured so the do-while loop keeps consuming entries only while
				// the next header carries that same number.
				int fieldNumber = reader.FieldNumber;
				do {
					List<PlayerIcon.data> target = list;
					// StartSubItem limits the reader to the element's length prefix, so the nested
					// Read stops at the element's end. EndSubItem must follow to restore the outer
					// limit.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the element reader create a new instance for each entry
					// instead of merging into an earlier one.
					PlayerIcon.data icon = Read((PlayerIcon.data)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(icon);
				} while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (obj == null) {
				S_PlayerIconList.data created = new S_PlayerIconList.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerIconList.data created = new S_PlayerIconList.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// itemID and count are written as fields 1 and 2, each omitted at zero; itemID 7 with count 0
	/// yields only 0x08 0x07.
	/// </summary>
	static void Write(S_PlayerItemChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerItemChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerItemChange.data), obj.GetType());
		}
		int itemID = obj.itemID;
		if (itemID != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(itemID, writer);
		} else {
		}
		int count = obj.count;
		if (count != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(count, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// itemID and count are set independently, so a message carrying only field 2 changes count and
	/// leaves itemID as it was.
	/// </summary>
	static S_PlayerItemChange.data Read(S_PlayerItemChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			int value;
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerItemChange.data created = new S_PlayerItemChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.itemID = value;
				continue;
			}
			if (field != 2) {
			} else {
				if (obj == null) {
					S_PlayerItemChange.data created = new S_PlayerItemChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.count = value;
				continue;
			}
			if (obj == null) {
				S_PlayerItemChange.data created = new S_PlayerItemChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerItemChange.data created = new S_PlayerItemChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// gold, crystal and tokens map to fields 1, 2 and 3, with headers 0x08, 0x10 and 0x18. Gold 5,
	/// crystal 300 and tokens 0 write 08 05 10 AC 02.
	/// </summary>
	static void Write(S_PlayerMoneyChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerMoneyChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerMoneyChange.data), obj.GetType());
		}
		int gold = obj.gold;
		if (gold != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gold, writer);
		} else {
		}
		int crystal = obj.crystal;
		if (crystal != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(crystal, writer);
		} else {
		}
		int tokens = obj.tokens;
		if (tokens != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(tokens, writer);
		} else {
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Each of the three values is set only when its field appears. A message carrying only crystal
	/// leaves gold and tokens unchanged on a supplied obj.
	/// </summary>
	static S_PlayerMoneyChange.data Read(S_PlayerMoneyChange.data obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			int value;
			if (field != 1) {
			} else {
				if (obj == null) {
					S_PlayerMoneyChange.data created = new S_PlayerMoneyChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.gold = value;
				continue;
			}
			if (field != 2) {
			} else {
				if (obj == null) {
					S_PlayerMoneyChange.data created = new S_PlayerMoneyChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.crystal = value;
				continue;
			}
			if (field != 3) {
			} else {
				if (obj == null) {
					S_PlayerMoneyChange.data created = new S_PlayerMoneyChange.data(
					);
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.tokens = value;
				continue;
			}
			if (obj == null) {
				S_PlayerMoneyChange.data created = new S_PlayerMoneyChange.data(
				);
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null) {
			S_PlayerMoneyChange.data created = new S_PlayerMoneyChange.data(
			);
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// name goes out as field 1 with header 0x0A: a length prefix followed by the UTF-8 bytes, so
	/// "abc" becomes 0x0A 0x03 and then three bytes. Null and the empty string are both omitted, so
	/// the wire does not distinguish them.
	/// </summary>
	static void Write(S_PlayerNameChange.data obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(S_PlayerNameChange.data)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(S_PlayerNameChange.data), obj.GetType());
		}
		string name = obj.name;
		if (name == null) {
		} else if (!(name == "")) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		} else {
		}
		// Extension data is appended even when name itself was omitted.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
