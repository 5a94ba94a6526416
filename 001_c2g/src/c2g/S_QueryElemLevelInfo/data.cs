/*
 * Carries an int group plus two int lists, elements and toSelect, for protobuf-net; all three use
 * plain varints, and a group of 0 is not written.
 */
namespace c2g.S_QueryElemLevelInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _group = default(int);
		/// <summary>
		/// With DefaultValue 0 and IsRequired false, a group of 0 is skipped on write, so readers
		/// get 0 for both zero and absent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int group
		{
			get { return _group; }
			set { _group = value; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _elements = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Each element goes out as its own key byte 0x10 (field 2, wire type 0) plus its varint,
		/// so a three-item list costs at least six bytes; toSelect does the same under key byte
		/// 0x18.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"elements", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> elements
		{
			get { return _elements; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _toSelect = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"toSelect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> toSelect
		{
			get { return _toSelect; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
