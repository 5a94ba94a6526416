/*
 * Holds a grade and the items attached to it, with a repeated item list as field 1 and an optional
 * grade as field 2.
 */
namespace core.ArenacostActivityInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"gradeData")]
	public class gradeData : global::ProtoBuf.IExtensible
	{
		public gradeData() {}
		
		/// <summary>
		/// The list is getter-only and created with the object, so it is never null. Each item is a
		/// length-delimited entry under key 0x0A, and protobuf-net adds to this list on read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> itemList
		{
			get { return _itemList; }
		}
		
		/// <summary>
		/// Zero equals the DefaultValue and is left off the wire.
		/// </summary>
		private int _grade = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
