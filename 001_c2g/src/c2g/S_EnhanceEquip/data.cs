/*
 * Holds a protobuf reply with a required result enum, a 64-bit id, an enhance count and a repeated
 * list of info messages in fields 1 to 4.
 */
namespace c2g.S_EnhanceEquip
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.EnhanceEquipResult _res;
		/// <summary>
		/// Because it is required, the result is written on every send, even when it is the enum's
		/// zero value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.EnhanceEquipResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		
		/// <summary>
		/// A long varint that is omitted when 0; an id above the int range still fits, at up to
		/// nine bytes.
		/// </summary>
		private long _sId = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		/// <summary>
		/// An enhanceTimes of 1 is written as 18 01, while 0 is left out and reads back as 0.
		/// </summary>
		private int _enhanceTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enhanceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enhanceTimes
		{
			get { return _enhanceTimes; }
			set { _enhanceTimes = value; }
		}
		
		/// <summary>
		/// Created with the object and filled in place, one element per field-4 entry; a reply with
		/// no entries leaves the list empty, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.EnhanceEquipInfo.data> _infos = new global::System.Collections.Generic.List<core.EnhanceEquipInfo.data>();
		[global::ProtoBuf.ProtoMember(4, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.EnhanceEquipInfo.data> infos
		{
			get { return _infos; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
