/*
 * Reports an inspiring attempt as a required result code, a cost and an inspiring count,
 * serialized under protobuf-net fields 1 to 3.
 */
namespace c2g.S_WorldBossInspiring
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Because it is required, it is written even at the enum's zero value. The field has no
		/// initializer.
		/// </summary>
		private core.ProtoEnum.WorldBossInspiringResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.WorldBossInspiringResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		
		/// <summary>
		/// Zero equals the DefaultValue and is left out, so a response without field 2 reads as a
		/// cost of 0.
		/// </summary>
		private int _cost = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		
		/// <summary>
		/// A count of 2 goes out as key 0x18 followed by the byte 0x02.
		/// </summary>
		private int _inspiringTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inspiringTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int inspiringTimes
		{
			get { return _inspiringTimes; }
			set { _inspiringTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
