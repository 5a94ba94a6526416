/*
 * Defines a protobuf-net message named "data" with three repeated fields: a list of
 * core.GuardianInfo.data messages at number 1 and two int lists, chipIds and chipCounts, at
 * numbers 2 and 3. Each list is created with the object and exposed only through a getter, so
 * deserializing fills it in place and it is never null.
 */
namespace c2g.S_GuardianList
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Each element is written as its own field-1 record, so an empty list writes nothing and
		/// reads back as an empty list, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GuardianInfo.data> _guardians = new global::System.Collections.Generic.List<core.GuardianInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"guardians", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuardianInfo.data> guardians
		{
			get { return _guardians; }
		}
		
		/// <summary>
		/// Ints are varint-encoded, so an id of 5 takes one byte after the tag while -1 takes ten.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _chipIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"chipIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> chipIds
		{
			get { return _chipIds; }
		}
		
		/// <summary>
		/// Nothing in this class ties chipCounts to chipIds by index; any pairing depends on
		/// whoever fills both lists.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _chipCounts = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"chipCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> chipCounts
		{
			get { return _chipCounts; }
		}
		/// <summary>
		/// Holds fields with unknown numbers that protobuf-net meets while reading. It is created
		/// lazily through GetExtensionObject, and those fields are written back on the next
		/// serialize.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
