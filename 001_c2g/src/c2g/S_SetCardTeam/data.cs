/*
 * Returns the result of setting a card team as a protobuf-net message: a result code, a team type,
 * two integer lists and a list of nested card messages. The lists are get-only and always present,
 * so callers fill them with Add rather than assigning them.
 */
namespace c2g.S_SetCardTeam
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.GeneralErrorResult _ret;
		/// <summary>
		/// This is optional with no initializer, so a reply missing field 1 reads as the enum's
		/// zero member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		
		private int _teamType = default(int);
		/// <summary>
		/// A teamType of 0 is the declared default: it is not written, and an absent field 2 reads
		/// back as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamType
		{
			get { return _teamType; }
			set { _teamType = value; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _battleCards = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// This repeated field is not packed, so each card number is its own field-3 entry. A
		/// negative number takes ten bytes because TwosComplement sign-extends it to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"battleCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> battleCards
		{
			get { return _battleCards; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _reserveCards = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Encoded like battleCards but under field 4, so the two lists stay separate on the wire
		/// even when they hold the same numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"reserveCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> reserveCards
		{
			get { return _reserveCards; }
		}
		
		private readonly global::System.Collections.Generic.List<core.CheerCard.data> _cheerCards = new global::System.Collections.Generic.List<core.CheerCard.data>();
		/// <summary>
		/// Each element is written as its own nested message under field 5 and appended back in the
		/// same order on read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"cheerCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CheerCard.data> cheerCards
		{
			get { return _cheerCards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
