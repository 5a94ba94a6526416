/*
 * Carries two int lists, types and levels, as repeated varint fields 1 and 2; protobuf-net writes
 * and reads each list on its own, and nothing here keeps their lengths equal.
 */
namespace c2g.S_QueryGuildBuildingInfo
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private readonly global::System.Collections.Generic.List<int> _types = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// The list is written unpacked: each type goes out as key byte 0x08 plus its varint, so
		/// the value 300 takes three bytes in all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"types", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> types
		{
			get { return _types; }
		}
		private readonly global::System.Collections.Generic.List<int> _levels = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> levels
		{
			get { return _levels; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
