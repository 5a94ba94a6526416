/*
 * Sends two optional integers, refid and exchangeid, as fields 1 and 2 of a protobuf-net contract
 * named data; either one is left out when it holds 0.
 */
namespace c2g.C_ExchangeAward
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _refid = default(int);
		/// <summary>
		/// Since 0 is the declared default, a refid of 0 is never written, and a reader that finds
		/// no field 1 leaves refid at 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refid
		{
			get { return _refid; }
			set { _refid = value; }
		}
		
		private int _exchangeid = default(int);
		/// <summary>
		/// Example: exchangeid 3 with refid 0 gives just the two bytes 10 03, where 10 is the tag
		/// for field 2 as a varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exchangeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exchangeid
		{
			get { return _exchangeid; }
			set { _exchangeid = value; }
		}
		/// <summary>
		/// Unknown fields read from the wire are held here for a later write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
