/*
 * Carries a single list of ints, times, as repeated varint field 1 for protobuf-net.
 */
namespace c2g.S_QueryGuildDonateTimes
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private readonly global::System.Collections.Generic.List<int> _times = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Negative entries are allowed but each costs a key byte plus ten varint bytes under
		/// TwosComplement; the list itself is never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> times
		{
			get { return _times; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
