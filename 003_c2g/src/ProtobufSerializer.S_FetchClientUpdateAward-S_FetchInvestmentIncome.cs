public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Encodes one c2g.S_FetchClientUpdateAward.data as protobuf fields on dest. Field 1 carries
	/// ret as a varint and is written on every call. Field 2 carries award and is written only when
	/// it is non-zero. Any extension data held by the object comes last. data must be non-null,
	/// because GetType is called on it before anything else. The Read overload below decodes the
	/// same field numbers.
	/// </summary>
	private static void Write(c2g.S_FetchClientUpdateAward.data data, global::ProtoBuf.ProtoWriter dest)
	{
		// An instance of a subclass is rejected with an exception instead of being written with
		// only the base fields, so in that case no bytes reach dest.
		if(data.GetType() != typeof(c2g.S_FetchClientUpdateAward.data))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FetchClientUpdateAward.data), data.GetType());
		}
		// The field 1 header is written on every call, so even a Success result is sent. Under the
		// standard protobuf tag layout its tag byte is (1 << 3) | 0 = 8.
		const global::ProtoBuf.WireType wireType1 = global::ProtoBuf.WireType.Varint;
		int fieldNumber1 = 1;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber1, wireType1, dest);
		// The switch writes the enum's integer value only for the members it lists. A value made
		// by casting an arbitrary integer to GeneralErrorResult therefore lands in default. A new
		// enum member needs a new case here, in the Read switch and in the matching switch of the
		// other Write.
		core.ProtoEnum.GeneralErrorResult network = data.ret;
		switch(network)
		{
			case core.ProtoEnum.GeneralErrorResult.Success:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.Success), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.SessionTimeout:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.SessionTimeout), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AccountNotExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AccountNotExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AccountAlreadyExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AccountAlreadyExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CheckCodeError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.CheckCodeError), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ClientVersionIsTooOld:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ClientVersionIsTooOld), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.UserIsDisabled:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.UserIsDisabled), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.FatigueLock:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.FatigueLock), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ServerConnectPause:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ServerConnectPause), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ServerError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ServerError), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.IpLocked:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.IpLocked), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AuthFailed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AuthFailed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AccesDenyed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AccesDenyed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.RepeatedLogin:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.RepeatedLogin), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnSupportMacId:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.UnSupportMacId), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.DataNotExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.DataNotExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CaptchaError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.CaptchaError), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.MissHall:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.MissHall), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.MissAgentOrHall:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.MissAgentOrHall), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.BalanceNotEnough:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.BalanceNotEnough), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.NickNameIsExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.NickNameIsExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.OperateIdAlreadyExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.OperateIdAlreadyExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.KeyIdNotExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.KeyIdNotExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.DbError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.DbError), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.StatusNotSport:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.StatusNotSport), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TransBalFail:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.TransBalFail), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.IpFreezed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.IpFreezed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.UidFreezed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.UidFreezed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AccountIsNotExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AccountIsNotExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.MobileIsExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.MobileIsExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.SourceIsNotMobile:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.SourceIsNotMobile), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotKickOut:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.NotKickOut), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.EmailIsExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.EmailIsExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.SourceIsNotEmail:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.SourceIsNotEmail), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AssociateSuperTypeFail:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AssociateSuperTypeFail), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AlreadyBindMobile:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AlreadyBindMobile), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ForLock:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ForLock), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ChargeFinish:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ChargeFinish), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.NoShowOrder:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.NoShowOrder), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.RefuseDeal:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.RefuseDeal), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ArgsError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ArgsError), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.RoomAddFailed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.RoomAddFailed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.GameTypeNotSupport:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.GameTypeNotSupport), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnameFreezed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.UnameFreezed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PropNotEnough:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.PropNotEnough), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.BeAlreadyAwarded:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.BeAlreadyAwarded), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ReceivedPrize:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ReceivedPrize), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.OneMailNotRead:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.OneMailNotRead), dest);
				break;
			// Reached for any ret outside the listed cases. The library throws, and by then the
			// field 1 header is already in dest.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, network);
				break;
		}
		// award follows the protobuf default-value rule: 0 produces no bytes at all. A reader then
		// sees the field as absent and keeps whatever award its instance already holds, which is 0
		// for a fresh instance.
		int num2 = data.award;
		if(num2 != 0)
		{
			const global::ProtoBuf.WireType wireType2 = global::ProtoBuf.WireType.Varint;
			int fieldNumber2 = 2;
			// The tag for field 2 as a varint is (2 << 3) | 0 = 16, and WriteInt32 then emits the
			// value itself.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber2, wireType2, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		// Writes any unknown fields already held on this object, such as those stored by Read's
		// extension path. They therefore survive a read followed by a write.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(data, dest);
	}

	/// <summary>
	/// Decodes fields from source into data and creates an instance only when data is null. A
	/// non-null data is updated in place, so fields missing from the stream keep their existing
	/// values. ReadFieldHeader returns 0 at the end of the message, which ends the loop. The method
	/// returns the same object it was given, or the new one when data was null.
	/// </summary>
	private static c2g.S_FetchClientUpdateAward.data Read(c2g.S_FetchClientUpdateAward.data data, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// Each pass reads one field header, and the branches below consume that field's value
		// before the next pass. A field number that appears twice is applied twice, so the later
		// value wins.
		while((num = source.ReadFieldHeader()) > 0)
		{
			// Field numbers other than 1 take this branch. Only 2 is handled here; every other
			// number drops through to the extension-data path after the if/else.
			if(num != 1)
			{
				if(num == 2)
				{
					// Each branch creates the instance lazily, so NoteObject registers it with the
					// reader before any field is assigned. The library uses that registration for
					// object-reference tracking.
					if(data == null)
					{
						data = new c2g.S_FetchClientUpdateAward.data();
						global::ProtoBuf.ProtoReader.NoteObject(data, source);
					}
					// award is read as a varint int32 and replaces the current value. The continue
					// skips the extension-data path below.
					int num2 = source.ReadInt32();
					data.award = num2;
					continue;
				}
			}
			else
			{
				// Field 1 carries ret. The instance is created on first use here, the same way as
				// in the other branches.
				if(data == null)
				{
					data = new c2g.S_FetchClientUpdateAward.data();
					global::ProtoBuf.ProtoReader.NoteObject(data, source);
				}
				// The raw wire integer for ret is mapped through explicit cases, not by casting,
				// so only the listed numbers are accepted. For example, 18 becomes CaptchaError,
				// while 17 has no case and reaches default.
				int num3 = source.ReadInt32();
				switch(num3)
				{
					case 1:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.Success;
						break;
					case 2:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.SessionTimeout;
						break;
					case 3:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.AccountNotExist;
						break;
					case 4:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.AccountAlreadyExist;
						break;
					case 5:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.CheckCodeError;
						break;
					case 6:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.ClientVersionIsTooOld;
						break;
					case 7:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.UserIsDisabled;
						break;
					case 8:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.FatigueLock;
						break;
					case 9:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.ServerConnectPause;
						break;
					case 10:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.ServerError;
						break;
					case 11:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.IpLocked;
						break;
					case 12:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.AuthFailed;
						break;
					case 13:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.AccesDenyed;
						break;
					case 14:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.RepeatedLogin;
						break;
					case 15:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.UnSupportMacId;
						break;
					case 16:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.DataNotExist;
						break;
					// The accepted wire numbers have gaps: 17 between 16 and 18, 27 to 29 between
					// 26 and 30, and 38 and 39 between 37 and 40. Each of those values throws.
					case 18:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.CaptchaError;
						break;
					case 19:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.MissHall;
						break;
					case 20:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.MissAgentOrHall;
						break;
					case 21:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.BalanceNotEnough;
						break;
					case 22:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.NickNameIsExist;
						break;
					case 23:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.OperateIdAlreadyExist;
						break;
					case 24:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.KeyIdNotExist;
						break;
					case 25:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.DbError;
						break;
					case 26:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.StatusNotSport;
						break;
					case 30:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.TransBalFail;
						break;
					case 31:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.IpFreezed;
						break;
					case 32:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.UidFreezed;
						break;
					case 33:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.AccountIsNotExist;
						break;
					case 34:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.MobileIsExist;
						break;
					case 35:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.SourceIsNotMobile;
						break;
					case 36:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.NotKickOut;
						break;
					case 37:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.EmailIsExist;
						break;
					case 40:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.SourceIsNotEmail;
						break;
					case 41:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.AssociateSuperTypeFail;
						break;
					case 42:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.AlreadyBindMobile;
						break;
					case 43:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.ForLock;
						break;
					case 44:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.ChargeFinish;
						break;
					case 45:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.NoShowOrder;
						break;
					case 46:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.RefuseDeal;
						break;
					case 47:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.ArgsError;
						break;
					case 48:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.RoomAddFailed;
						break;
					case 49:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.GameTypeNotSupport;
						break;
					case 50:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.UnameFreezed;
						break;
					case 51:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.PropNotEnough;
						break;
					case 52:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.BeAlreadyAwarded;
						break;
					case 53:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.ReceivedPrize;
						break;
					case 54:
						data.ret = global::core.ProtoEnum.GeneralErrorResult.OneMailNotRead;
						break;
					// Any unlisted number, including 0 and negatives, makes the reader throw an
					// enum exception that names GeneralErrorResult and the value it read.
					default:
						source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), num3);
						break;
				}
				// Skips the extension-data path, which is only for fields this method does not
				// recognise.
				continue;
			}
			// Reached for every field number other than 1 and 2. The instance is created first so
			// the unknown field has an object to attach to.
			if(data == null)
			{
				data = new c2g.S_FetchClientUpdateAward.data();
				global::ProtoBuf.ProtoReader.NoteObject(data, source);
			}
			// Stores the current unknown field in data's extension data instead of dropping it.
			// The matching Write can then emit it again through AppendExtensionData.
			source.AppendExtensionData(data);
		}
		// An empty message never enters the loop, so this block still returns a fresh, registered
		// instance rather than null. When a non-null data was passed in, the block does nothing.
		if(data == null)
		{
			data = new c2g.S_FetchClientUpdateAward.data();
			global::ProtoBuf.ProtoReader.NoteObject(data, source);
		}
		// Callers receive either the same object they passed in or the newly created one, so they
		// should use the return value rather than their original reference.
		return data;
	}

	/// <summary>
	/// Encodes c2g.S_FetchInvestmentIncome.data in field order. ret goes out as field 1 on every
	/// call, and award as field 2 when non-zero. income goes out as field 3, a length-delimited
	/// sub-message, when non-null, and total as field 4 when non-zero. Extension data comes last.
	/// data must be non-null, since GetType is called on it first.
	/// </summary>
	private static void Write(c2g.S_FetchInvestmentIncome.data data, global::ProtoBuf.ProtoWriter dest)
	{
		// Uses the same exact-type guard as the other Write: a derived type throws before dest is
		// touched.
		if(data.GetType() != typeof(c2g.S_FetchInvestmentIncome.data))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FetchInvestmentIncome.data), data.GetType());
		}
		const global::ProtoBuf.WireType wireType1 = global::ProtoBuf.WireType.Varint;
		int fieldNumber1 = 1;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber1, wireType1, dest);
		// This enum switch is identical to the one in the other Write. The two must list the same
		// members for ret to be encoded the same way in both messages.
		core.ProtoEnum.GeneralErrorResult process = data.ret;
		switch(process)
		{
			case core.ProtoEnum.GeneralErrorResult.Success:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.Success), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.SessionTimeout:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.SessionTimeout), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AccountNotExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AccountNotExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AccountAlreadyExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AccountAlreadyExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CheckCodeError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.CheckCodeError), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ClientVersionIsTooOld:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ClientVersionIsTooOld), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.UserIsDisabled:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.UserIsDisabled), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.FatigueLock:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.FatigueLock), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ServerConnectPause:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ServerConnectPause), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ServerError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ServerError), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.IpLocked:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.IpLocked), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AuthFailed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AuthFailed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AccesDenyed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AccesDenyed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.RepeatedLogin:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.RepeatedLogin), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnSupportMacId:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.UnSupportMacId), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.DataNotExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.DataNotExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CaptchaError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.CaptchaError), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.MissHall:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.MissHall), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.MissAgentOrHall:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.MissAgentOrHall), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.BalanceNotEnough:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.BalanceNotEnough), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.NickNameIsExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.NickNameIsExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.OperateIdAlreadyExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.OperateIdAlreadyExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.KeyIdNotExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.KeyIdNotExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.DbError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.DbError), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.StatusNotSport:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.StatusNotSport), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TransBalFail:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.TransBalFail), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.IpFreezed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.IpFreezed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.UidFreezed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.UidFreezed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AccountIsNotExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AccountIsNotExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.MobileIsExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.MobileIsExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.SourceIsNotMobile:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.SourceIsNotMobile), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotKickOut:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.NotKickOut), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.EmailIsExist:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.EmailIsExist), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.SourceIsNotEmail:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.SourceIsNotEmail), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AssociateSuperTypeFail:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AssociateSuperTypeFail), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.AlreadyBindMobile:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.AlreadyBindMobile), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ForLock:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ForLock), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ChargeFinish:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ChargeFinish), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.NoShowOrder:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.NoShowOrder), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.RefuseDeal:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.RefuseDeal), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ArgsError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ArgsError), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.RoomAddFailed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.RoomAddFailed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.GameTypeNotSupport:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.GameTypeNotSupport), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnameFreezed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.UnameFreezed), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PropNotEnough:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.PropNotEnough), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.BeAlreadyAwarded:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.BeAlreadyAwarded), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ReceivedPrize:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.ReceivedPrize), dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.OneMailNotRead:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(core.ProtoEnum.GeneralErrorResult.OneMailNotRead), dest);
				break;
			// An unlisted ret value throws after the field 1 header, tag byte 8, has already been
			// written.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, process);
				break;
		}
		// As in the other message, a zero award is omitted, and tag byte 16 precedes it when it is
		// present.
		int num2 = data.award;
		if(num2 != 0)
		{
			const global::ProtoBuf.WireType wireType2 = global::ProtoBuf.WireType.Varint;
			int fieldNumber2 = 2;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber2, wireType2, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		// Wire type String is the length-delimited type, used here for a nested message. Field 3
		// with that type has tag byte (3 << 3) | 2 = 26.
		const global::ProtoBuf.WireType wireType3 = global::ProtoBuf.WireType.String;
		int fieldNumber3 = 3;
		core.UniformItem.data network = data.income;
		// A null income writes nothing, not even a header, so a reader sees field 3 as absent.
		if(network != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber3, wireType3, dest);
			// StartSubItem opens a length-prefixed region for the nested message. The token it
			// returns must go to EndSubItem on the same dest, which closes the region and fixes
			// its length. These three calls therefore have to stay in this order.
			global::ProtoBuf.SubItemToken key = global::ProtoBuf.ProtoWriter.StartSubItem(network, dest);
			// Resolves to this class's Write overload for core.UniformItem.data, which writes the
			// nested fields inside the region opened above.
			Write(network, dest);
			// Closing the region completes field 3, so field 4 starts after it in the output.
			global::ProtoBuf.ProtoWriter.EndSubItem(key, dest);
		}
		// total follows the same rule as award: 0 is not written, and any other value goes out as
		// field 4 with tag byte (4 << 3) | 0 = 32.
		int num4 = data.total;
		if(num4 != 0)
		{
			const global::ProtoBuf.WireType wireType4 = global::ProtoBuf.WireType.Varint;
			int fieldNumber4 = 4;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(fieldNumber4, wireType4, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		}
		// Unknown fields kept on the object are appended after field 4, so they come after all
		// known fields in the output.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(data, dest);
	}
}
