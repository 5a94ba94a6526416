/*
 * Returns a synthesis result as a protobuf-net message: a required result code, a chip number, a
 * count and a list of card numbers. Only the result code is always written; the other scalars
 * vanish from the wire at 0 and the list at zero length.
 */
namespace c2g.S_SynthesisCard
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.GeneralErrorResult _res;
		/// <summary>
		/// Because it is required, field 1 is written even when it holds the enum's zero member, so
		/// the receiver always sees an explicit code.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		
		private int _chipId = default(int);
		/// <summary>
		/// When the chip number is 0 it is not sent, and a reader that finds no field 2 keeps 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chipId
		{
			get { return _chipId; }
			set { _chipId = value; }
		}
		
		private int _count = default(int);
		/// <summary>
		/// A count of 0 is the default and is left out, so a missing field 3 reads as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _cardSid = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// This repeated field is unpacked and holds one varint entry per number under field 4. The
		/// list is get-only, so add to it rather than replacing it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> cardSid
		{
			get { return _cardSid; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
