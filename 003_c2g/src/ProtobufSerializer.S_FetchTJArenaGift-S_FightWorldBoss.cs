/*
 * Converts several c2g message payload classes to and from the protocol buffer wire format, as
 * static Read and Write overloads on the partial ProtobufSerializer type model. Each Write first
 * checks that the object is exactly the expected type. It then emits each known field with its
 * field number and wire type, recurses into the Write overload for each nested list element, and
 * ends by appending any extension data the object carries. Each Read loops over field headers
 * until the reader reports zero, creates the target object the first time it is needed if the
 * caller passed null, and keeps unknown field numbers as extension data on the object. The
 * GeneralErrorResult enum uses one fixed integer table in both directions, so a value written here
 * decodes to the same member when read back.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a S_FetchTJArenaGift.data from source, filling obj in place when the caller
        /// supplies one. Field 1 is the GeneralErrorResult stored in ret and field 2 is the Int32
        /// id. The method never returns null, because even an empty message yields a new instance
        /// at the end.
        /// </summary>
        private static c2g.S_FetchTJArenaGift.data Read(c2g.S_FetchTJArenaGift.data obj, ProtoReader source)
        {
            // Declared outside the loop; every field-1 occurrence sets it through the switch below
            // before it is copied into obj.ret.
            core.ProtoEnum.GeneralErrorResult result = default(core.ProtoEnum.GeneralErrorResult);
            int num;
            // ReadFieldHeader returns the next field number, or zero at the end of the current
            // message or sub-item, which ends the loop. A positive number both selects the case
            // and leaves the reader positioned at that field's value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int i;
                switch (num)
                {
                    case 1:
                        {
                            // Creating the object on the first recognised field lets a caller pass
                            // null and still get an instance. NoteObject registers the new
                            // instance with the reader before any field is assigned to it. The
                            // same guard repeats in every branch because any field may be the
                            // first one in the stream.
                            if (obj == null)
                            {
                                c2g.S_FetchTJArenaGift.data obj2 = new c2g.S_FetchTJArenaGift.data();
                                ProtoReader.NoteObject(obj2, source);
                                obj = obj2;
                            }
                            // The enum arrives as a plain Int32 varint. The switch below maps each
                            // wire number to its member; for example, 8 becomes
                            // GE_DiamondNotEnough and 54 becomes GE_TasksLimit.
                            i = source.ReadInt32();
                            // Wire numbers are not contiguous: 17, 27 to 29, 38 and 39 have no
                            // case. Those numbers, like 0, negatives, or anything above 54, fall
                            // to the default branch.
                            switch (i)
                            {
                                case 1:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_SUCCESS;
								        break;
                                    }
							    case 2:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_Error;
								        break;
                                    }
							    case 3:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_IdError;
								        break;
                                    }
							    case 4:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_NoPlayer;
								        break;
                                    }
							    case 5:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_NoPlayerName;
								        break;
                                    }
							    case 6:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_NotEnoughItem;
								        break;
                                    }
							    case 7:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_ItemMissing;
								        break;
                                    }
							    case 8:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_DiamondNotEnough;
								        break;
                                    }
							    case 9:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_GeneralItemMissing;
								        break;
                                    }
							    case 10:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_RuneItemMissing;
								        break;
                                    }
							    case 11:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_PieceItemMissing;
								        break;
                                    }
							    case 12:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_StoreComponentMissing;
								        break;
                                    }
							    case 13:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_Dump;
								        break;
                                    }
							    case 14:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_NoTask;
								        break;
                                    }
							    case 15:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_TaskNotEnough;
								        break;
                                    }
							    case 16:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_TaskMissionComplete;
								        break;
                                    }
							    case 18:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_TaskMissionUnComplete;
								        break;
                                    }
							    case 19:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_TaskRewarded;
								        break;
                                    }
							    case 20:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_TaskNotExist;
								        break;
                                    }
							    case 21:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_TaskCanNotCommit;
								        break;
                                    }
							    case 22:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_BagItemNotEnough;
								        break;
                                    }
							    case 23:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_BagIsEmpty;
								        break;
                                    }
							    case 24:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_BagIsFull;
								        break;
                                    }
							    case 25:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_BagNoEnoughPos;
								        break;
                                    }
							    case 26:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_BagNotThisItem;
								        break;
                                    }
							    case 30:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdomOfficerNoPlayer;
								        break;
                                    }
							    case 31:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdomOfficerNoPlayer;
								        break;
                                    }
							    case 32:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdomNoPlayer;
								        break;
                                    }
							    case 33:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdomNoPlayer;
								        break;
                                    }
							    case 34:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdompNoTask;
								        break;
                                    }
							    case 35:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdompNoTask;
								        break;
                                    }
							    case 36:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdomTaskMissionComplete;
								        break;
                                    }
							    case 37:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdomTaskMissionComplete;
								        break;
                                    }
							    case 40:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdompRewarded;
								        break;
                                    }
							    case 41:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdompRewarded;
								        break;
                                    }
							    case 42:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdomTaskRewarded;
								        break;
                                    }
							    case 43:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdomTaskRewarded;
								        break;
                                    }
							    case 44:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdomTaskCanNotCommit;
								        break;
                                    }
							    case 45:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdomTaskCanNotCommit;
								        break;
                                    }
							    case 46:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdomTaskCanNotAccept;
								        break;
                                    }
							    case 47:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdomTaskCanNotAccept;
								        break;
                                    }
							    case 48:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdomTaskNotExist;
								        break;
                                    }
							    case 49:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdomTaskNotExist;
								        break;
                                    }
							    case 50:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdomNoOpen;
								        break;
                                    }
							    case 51:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdomNoOpen;
								        break;
                                    }
							    case 52:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_gKingdomSignupFailure;
								        break;
                                    }
							    case 53:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_KingdomSignupFailure;
								        break;
                                    }
							    case 54:
							        {
								        result = core.ProtoEnum.GeneralErrorResult.GE_TasksLimit;
								        break;
                                    }
							    default:
							        {
								        // A number with no listed member is reported through the
								        // library's enum exception rather than being cast into the
								        // enum as a raw integer.
								        source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), i);
								        break;
                                    }
							}

                            // If field 1 appears more than once in the stream, each occurrence
                            // overwrites ret, so the last one wins.
                            obj.ret = result;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null)
                            {
                                c2g.S_FetchTJArenaGift.data obj3 = new c2g.S_FetchTJArenaGift.data();
                                ProtoReader.NoteObject(obj3, source);
                                obj = obj3;
                            }
                            // Field 2 is read as a plain Int32 varint. A repeated field 2 likewise
                            // leaves only the last value in id.
                            i = source.ReadInt32();
                            obj.id = i;
                        }
                        continue;
                }
                // Reached only for field numbers the switch does not handle, here anything other
                // than 1 or 2. Such fields are kept on obj as extension data rather than dropped,
                // so the object has to exist before AppendExtensionData is called.
                if (obj == null)
                {
                    c2g.S_FetchTJArenaGift.data obj4 = new c2g.S_FetchTJArenaGift.data();
                    ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                source.AppendExtensionData(obj);
            }
            // An empty message with a null obj still produces a default instance here, so callers
            // get an object whose fields hold their defaults.
            if (obj == null)
            {
                c2g.S_FetchTJArenaGift.data obj5 = new c2g.S_FetchTJArenaGift.data();
                ProtoReader.NoteObject(obj5, source);
                obj = obj5;
            }
            return obj;
        }

        /// <summary>
        /// Encodes the two flags as varint fields 1 and 2, writing each one only when it is true.
        /// An all-false object therefore produces nothing beyond whatever extension data it
        /// carries.
        /// </summary>
        private static void Write(c2g.S_FightPowerCompeteClose.data obj, ProtoWriter dest)
        {
            // This is an exact type comparison, so a subclass of the data type is rejected rather
            // than serialised as its base. That matters because this method writes only the base
            // type's fields.
            if (((object)obj).GetType() != typeof(c2g.S_FightPowerCompeteClose.data))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FightPowerCompeteClose.data), ((object)obj).GetType());
            }
            // Omitting false matches the reader side: a missing field leaves the flag at false on
            // a new instance, so the round trip is unchanged.
            bool over = obj.over;
            if (over)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                ProtoWriter.WriteBoolean(over, dest);
            }
            bool isFirstTime = obj.isFirstTime;
            if (isFirstTime)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
                ProtoWriter.WriteBoolean(isFirstTime, dest);
            }
            // Unknown fields captured by an earlier Read are written back after the known ones.
            // This lets fields this code does not understand pass through a read and write cycle.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Mirrors the Write above: field 1 sets over and field 2 sets isFirstTime. A flag absent
        /// from the stream keeps its current value, which is false on a freshly created instance
        /// and matches Write omitting false flags.
        /// </summary>
        private static c2g.S_FightPowerCompeteClose.data Read(c2g.S_FightPowerCompeteClose.data obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                bool flag;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteClose.data obj2 = new c2g.S_FightPowerCompeteClose.data();
                                ProtoReader.NoteObject(obj2, source);
                                obj = obj2;
                            }
                            // ReadBoolean reads the varint written by WriteBoolean; the result is
                            // assigned straight to the property.
                            flag = source.ReadBoolean();
                            obj.over = flag;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteClose.data obj3 = new c2g.S_FightPowerCompeteClose.data();
                                ProtoReader.NoteObject(obj3, source);
                                obj = obj3;
                            }
                            flag = source.ReadBoolean();
                            obj.isFirstTime = flag;
                        }
                        continue;
                }
                // Any field other than 1 or 2 is preserved as extension data on obj, creating obj
                // first if this is the first field seen.
                if (obj == null)
                {
                    c2g.S_FightPowerCompeteClose.data obj4 = new c2g.S_FightPowerCompeteClose.data();
                    ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                c2g.S_FightPowerCompeteClose.data obj5 = new c2g.S_FightPowerCompeteClose.data();
                ProtoReader.NoteObject(obj5, source);
                obj = obj5;
            }
            return obj;
        }

        /// <summary>
        /// Writes four Int32 scalars as fields 1 to 4, each skipped when zero, then two repeated
        /// message lists as fields 5 and 6. A rank of 0 and an absent rank therefore look the same
        /// on the wire, and both read back as 0.
        /// </summary>
        private static void Write(c2g.S_FightPowerCompeteInfo.data obj, ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(c2g.S_FightPowerCompeteInfo.data))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FightPowerCompeteInfo.data), ((object)obj).GetType());
            }
            // Zero is the default, so it is left off. A negative value is still written, as a
            // ten-byte varint under Int32 encoding.
            int rank = obj.rank;
            if (rank != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                ProtoWriter.WriteInt32(rank, dest);
            }
            int power = obj.power;
            if (power != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
                ProtoWriter.WriteInt32(power, dest);
            }
            int startTime = obj.startTime;
            if (startTime != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
                ProtoWriter.WriteInt32(startTime, dest);
            }
            int endTime = obj.endTime;
            if (endTime != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
                ProtoWriter.WriteInt32(endTime, dest);
            }
            List<core.RankPrizeInfo.data> prizeList = obj.prizeList;
            List<core.RankPrizeInfo.data>.Enumerator enumerator2;
            // A null list writes nothing, exactly as an empty list does, so readers cannot tell
            // the two apart.
            if (prizeList != null)
            {
                enumerator2 = prizeList.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    core.RankPrizeInfo.data current = enumerator2.Current;
                    // Each element gets its own field-5 entry. WireType.String is the
                    // length-prefixed wire type, so a list of three prizes produces three separate
                    // field-5 records rather than one packed block.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested Write so the writer can
                    // record the element's byte length. The returned token must be handed to the
                    // matching EndSubItem, and the pairs must not overlap.
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    // Overload resolution picks the Write for core.RankPrizeInfo.data from the
                    // static element type.
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Rank entries follow the same one-record-per-element pattern under field 6, written
            // after every prize entry.
            List<core.PlayerPowerRank.data> rankList = obj.rankList;
            if (rankList != null)
            {
                List<core.PlayerPowerRank.data>.Enumerator enumerator3 = rankList.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    core.PlayerPowerRank.data current2 = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
                    // Dispatches to the Write overload for core.PlayerPowerRank.data, inside its
                    // own sub-item bracket.
                    Write(current2, dest);
                    ProtoWriter.EndSubItem(token2, dest);
                }
            }
            // Extension data comes last, after both lists, so unknown fields appear after field 6
            // in the output.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes fields 1 to 4 into rank, power, startTime and endTime, and handles the repeated
        /// message fields 5 and 6 by consuming consecutive entries in an inner loop. Fields may
        /// arrive in any order, because each header is dispatched on its own.
        /// </summary>
        private static c2g.S_FightPowerCompeteInfo.data Read(c2g.S_FightPowerCompeteInfo.data obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteInfo.data obj2 = new c2g.S_FightPowerCompeteInfo.data();
                                ProtoReader.NoteObject(obj2, source);
                                obj = obj2;
                            }
                            // Int32 varint, the same encoding that Write uses for these four
                            // fields.
                            num2 = source.ReadInt32();
                            obj.rank = num2;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteInfo.data obj3 = new c2g.S_FightPowerCompeteInfo.data();
                                ProtoReader.NoteObject(obj3, source);
                                obj = obj3;
                            }
                            num2 = source.ReadInt32();
                            obj.power = num2;
                        }
                        continue;
                    case 3:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteInfo.data obj4 = new c2g.S_FightPowerCompeteInfo.data();
                                ProtoReader.NoteObject(obj4, source);
                                obj = obj4;
                            }
                            num2 = source.ReadInt32();
                            obj.startTime = num2;
                        }
                        continue;
                    case 4:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteInfo.data obj5 = new c2g.S_FightPowerCompeteInfo.data();
                                ProtoReader.NoteObject(obj5, source);
                                obj = obj5;
                            }
                            num2 = source.ReadInt32();
                            obj.endTime = num2;
                        }
                        continue;
                    case 5:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteInfo.data obj6 = new c2g.S_FightPowerCompeteInfo.data();
                                ProtoReader.NoteObject(obj6, source);
                                obj = obj6;
                            }

                            List<core.RankPrizeInfo.data> list = obj.prizeList;
                            if (list == null)
                            {
                                list = new List<core.RankPrizeInfo.data>();
                            }
                            // Remembers the current field number so the inner loop can keep
                            // consuming entries while the next header carries the same number.
                            num2 = source.FieldNumber;
                            // Each pass reads one length-delimited RankPrizeInfo entry.
                            // TryReadFieldHeader then consumes the following header only if it is
                            // again field 5; otherwise it leaves the header for the outer loop, so
                            // fields that interleave with the list are still dispatched normally.
                            do
                            {
                                List<core.RankPrizeInfo.data> prizes = list;
                                // StartSubItem limits the reader to this entry's byte length, so
                                // the nested Read stops at the entry's end rather than at the end
                                // of the whole message.
                                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                                // Passing null makes the element overload create the instance
                                // itself through the same lazy-creation pattern used in these Read
                                // methods.
                                core.RankPrizeInfo.data item = Read(null, source);
                                // Must pair with the token from StartSubItem; it restores the
                                // outer limit and moves the reader past the entry.
                                ProtoReader.EndSubItem(subItemToken, source);
                                prizes.Add(item);
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                    case 6:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteInfo.data obj7 = new c2g.S_FightPowerCompeteInfo.data();
                                ProtoReader.NoteObject(obj7, source);
                                obj = obj7;
                            }

                            List<core.PlayerPowerRank.data> list2 = obj.rankList;
                            if (list2 == null)
                            {
                                list2 = new List<core.PlayerPowerRank.data>();
                            }
                            // Same technique as field 5: keep reading PlayerPowerRank entries
                            // while the next header is again field 6.
                            num2 = source.FieldNumber;
                            do
                            {
                                List<core.PlayerPowerRank.data> ranks = list2;
                                // Opens one length-delimited rank entry; its bytes are decoded by
                                // the PlayerPowerRank overload below.
                                SubItemToken subItemToken2 = ProtoReader.StartSubItem(source);
                                // A fresh element per entry, created by the overload because null
                                // is passed.
                                core.PlayerPowerRank.data item2 = Read(null, source);
                                ProtoReader.EndSubItem(subItemToken2, source);
                                ranks.Add(item2);
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                }
                // Unrecognised field numbers are stored on obj as extension data, which creates
                // obj first if nothing else has.
                if (obj == null)
                {
                    c2g.S_FightPowerCompeteInfo.data obj8 = new c2g.S_FightPowerCompeteInfo.data();
                    ProtoReader.NoteObject(obj8, source);
                    obj = obj8;
                }
                source.AppendExtensionData(obj);
            }
            // With no fields at all and a null obj, a default instance is returned instead of
            // null.
            if (obj == null)
            {
                c2g.S_FightPowerCompeteInfo.data obj9 = new c2g.S_FightPowerCompeteInfo.data();
                ProtoReader.NoteObject(obj9, source);
                obj = obj9;
            }
            return obj;
        }

        /// <summary>
        /// Encodes success as field 1 only when it is true, and refid and itemID as Int32 fields 2
        /// and 3 only when they are non-zero.
        /// </summary>
        private static void Write(c2g.S_FightPowerCompeteRankAccept.data obj, ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(c2g.S_FightPowerCompeteRankAccept.data))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FightPowerCompeteRankAccept.data), ((object)obj).GetType());
            }
            bool success = obj.success;
            if (success)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                ProtoWriter.WriteBoolean(success, dest);
            }
            // A zero refid is omitted, so a reader cannot tell it apart from an absent one.
            int refid = obj.refid;
            if (refid != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
                ProtoWriter.WriteInt32(refid, dest);
            }
            int itemID = obj.itemID;
            if (itemID != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
                ProtoWriter.WriteInt32(itemID, dest);
            }
            // Writes back any extension data held from an earlier Read.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes the three fields of S_FightPowerCompeteRankAccept.data. A field absent from the
        /// stream leaves whatever obj already held, or the default of a new instance.
        /// </summary>
        private static c2g.S_FightPowerCompeteRankAccept.data Read(c2g.S_FightPowerCompeteRankAccept.data obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                bool flag;
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteRankAccept.data obj2 = new c2g.S_FightPowerCompeteRankAccept.data();
                                ProtoReader.NoteObject(obj2, source);
                                obj = obj2;
                            }
                            // Boolean varint for field 1, paired with WriteBoolean above.
                            flag = source.ReadBoolean();
                            obj.success = flag;
                        }
                        continue;
                    case 2:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteRankAccept.data obj3 = new c2g.S_FightPowerCompeteRankAccept.data();
                                ProtoReader.NoteObject(obj3, source);
                                obj = obj3;
                            }
                            // Int32 varint for refid; each case block declares its own local
                            // because the blocks are separate scopes.
                            int num2 = source.ReadInt32();
                            obj.refid = num2;
                        }
                        continue;
                    case 3:
                        {
                            if (obj == null)
                            {
                                c2g.S_FightPowerCompeteRankAccept.data obj4 = new c2g.S_FightPowerCompeteRankAccept.data();
                                ProtoReader.NoteObject(obj4, source);
                                obj = obj4;
                            }
                            int num2 = source.ReadInt32();
                            obj.itemID = num2;
                        }
                        continue;
                }
                // Any field number other than 1 to 3 is kept as extension data on obj rather than
                // discarded.
                if (obj == null)
                {
                    c2g.S_FightPowerCompeteRankAccept.data obj5 = new c2g.S_FightPowerCompeteRankAccept.data();
                    ProtoReader.NoteObject(obj5, source);
                    obj = obj5;
                }
                source.AppendExtensionData(obj);
            }
            // An empty input still yields a non-null instance.
            if (obj == null)
            {
                c2g.S_FightPowerCompeteRankAccept.data obj6 = new c2g.S_FightPowerCompeteRankAccept.data();
                ProtoReader.NoteObject(obj6, source);
                obj = obj6;
            }
            return obj;
        }

        /// <summary>
        /// Encodes res as field 1, damage as Int32 field 2, gotKiller as Boolean field 3, and each
        /// FightPrize entry as a length-delimited field-4 sub-message, followed by extension data.
        /// </summary>
        private static void Write(c2g.S_FightWorldBoss.data obj, ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(c2g.S_FightWorldBoss.data))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FightWorldBoss.data), ((object)obj).GetType());
            }
            core.ProtoEnum.GeneralErrorResult res = obj.res;
            // Unlike the other scalars in this file, field 1 is written unconditionally, so res
            // always appears on the wire. This includes GE_SUCCESS, whose wire number is 1 rather
            // than 0.
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            core.ProtoEnum.GeneralErrorResult generalErrorResult = res;
            // Uses the same number table as the S_FetchTJArenaGift Read, run in reverse:
            // GE_SUCCESS writes 1, GE_TaskMissionUnComplete writes 18, and GE_TasksLimit writes
            // 54.
            switch (generalErrorResult)
            {
                case core.ProtoEnum.GeneralErrorResult.GE_SUCCESS:
		        {
			        ProtoWriter.WriteInt32(1, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_Error:
		        {
			        ProtoWriter.WriteInt32(2, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_IdError:
		        {
			        ProtoWriter.WriteInt32(3, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_NoPlayer:
		        {
			        ProtoWriter.WriteInt32(4, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_NoPlayerName:
		        {
			        ProtoWriter.WriteInt32(5, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_NotEnoughItem:
		        {
			        ProtoWriter.WriteInt32(6, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_ItemMissing:
		        {
			        ProtoWriter.WriteInt32(7, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_DiamondNotEnough:
		        {
			        ProtoWriter.WriteInt32(8, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_GeneralItemMissing:
		        {
			        ProtoWriter.WriteInt32(9, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_RuneItemMissing:
		        {
			        ProtoWriter.WriteInt32(10, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_PieceItemMissing:
		        {
			        ProtoWriter.WriteInt32(11, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_StoreComponentMissing:
		        {
			        ProtoWriter.WriteInt32(12, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_Dump:
		        {
			        ProtoWriter.WriteInt32(13, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_NoTask:
		        {
			        ProtoWriter.WriteInt32(14, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_TaskNotEnough:
		        {
			        ProtoWriter.WriteInt32(15, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_TaskMissionComplete:
		        {
			        ProtoWriter.WriteInt32(16, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_TaskMissionUnComplete:
		        {
			        ProtoWriter.WriteInt32(18, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_TaskRewarded:
		        {
			        ProtoWriter.WriteInt32(19, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_TaskNotExist:
		        {
			        ProtoWriter.WriteInt32(20, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_TaskCanNotCommit:
		        {
			        ProtoWriter.WriteInt32(21, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_BagItemNotEnough:
		        {
			        ProtoWriter.WriteInt32(22, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_BagIsEmpty:
		        {
			        ProtoWriter.WriteInt32(23, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_BagIsFull:
		        {
			        ProtoWriter.WriteInt32(24, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_BagNoEnoughPos:
		        {
			        ProtoWriter.WriteInt32(25, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_BagNotThisItem:
		        {
			        ProtoWriter.WriteInt32(26, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdomOfficerNoPlayer:
		        {
			        ProtoWriter.WriteInt32(30, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdomOfficerNoPlayer:
		        {
			        ProtoWriter.WriteInt32(31, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdomNoPlayer:
		        {
			        ProtoWriter.WriteInt32(32, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdomNoPlayer:
		        {
			        ProtoWriter.WriteInt32(33, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdompNoTask:
		        {
			        ProtoWriter.WriteInt32(34, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdompNoTask:
		        {
			        ProtoWriter.WriteInt32(35, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdomTaskMissionComplete:
		        {
			        ProtoWriter.WriteInt32(36, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdomTaskMissionComplete:
		        {
			        ProtoWriter.WriteInt32(37, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdompRewarded:
		        {
			        ProtoWriter.WriteInt32(40, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdompRewarded:
		        {
			        ProtoWriter.WriteInt32(41, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdomTaskRewarded:
		        {
			        ProtoWriter.WriteInt32(42, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdomTaskRewarded:
		        {
			        ProtoWriter.WriteInt32(43, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdomTaskCanNotCommit:
		        {
			        ProtoWriter.WriteInt32(44, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdomTaskCanNotCommit:
		        {
			        ProtoWriter.WriteInt32(45, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdomTaskCanNotAccept:
		        {
			        ProtoWriter.WriteInt32(46, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdomTaskCanNotAccept:
		        {
			        ProtoWriter.WriteInt32(47, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdomTaskNotExist:
		        {
			        ProtoWriter.WriteInt32(48, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdomTaskNotExist:
		        {
			        ProtoWriter.WriteInt32(49, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdomNoOpen:
		        {
			        ProtoWriter.WriteInt32(50, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdomNoOpen:
		        {
			        ProtoWriter.WriteInt32(51, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_gKingdomSignupFailure:
		        {
			        ProtoWriter.WriteInt32(52, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_KingdomSignupFailure:
		        {
			        ProtoWriter.WriteInt32(53, dest);
			        break;
                }
                case core.ProtoEnum.GeneralErrorResult.GE_TasksLimit:
		        {
			        ProtoWriter.WriteInt32(54, dest);
			        break;
                }
                default:
		        {
			        // Reached by any enum value outside the listed members, such as an integer
			        // cast to the enum. By then the field-1 header has already gone into dest
			        // before the exception is raised.
			        ProtoWriter.ThrowEnumException(dest, generalErrorResult);
			        break;
                }
            }
            // Zero damage is left out, and a reader decodes the missing field as the default 0.
            int damage = obj.damage;
            if (damage != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
                ProtoWriter.WriteInt32(damage, dest);
            }
            // Only a true gotKiller is written; false is implied by its absence.
            bool gotKiller = obj.gotKiller;
            if (gotKiller)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
                ProtoWriter.WriteBoolean(gotKiller, dest);
            }
            List<core.FightPrize.data> prizeList = obj.prizeList;
            if (prizeList != null)
            {
                // Prize entries are written in list order, one length-delimited field-4 record
                // each. A null or empty list adds nothing.
                List<core.FightPrize.data>.Enumerator enumerator = prizeList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    core.FightPrize.data current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    // The token from StartSubItem lets the writer record this entry's length; it
                    // is closed by the EndSubItem two steps later.
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    // Dispatches to the Write overload for core.FightPrize.data.
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data is written last, after all prize entries.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
}
