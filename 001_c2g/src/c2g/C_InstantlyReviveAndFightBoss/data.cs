/*
 * Carries three flags, payCrystal, mass and checkVip, as fields 1 to 3 of a message named data;
 * callers set the ones they need and protobuf-net writes the rest as absent.
 */
namespace c2g.C_InstantlyReviveAndFightBoss
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Each flag defaults to false and only true is written, so setting just mass produces
		/// field 2 alone and the reader sees the other two flags as false.
		/// </summary>
		private bool _payCrystal = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"payCrystal", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool payCrystal
		{
			get { return _payCrystal; }
			set { _payCrystal = value; }
		}
		
		private bool _mass = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mass", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool mass
		{
			get { return _mass; }
			set { _mass = value; }
		}
		
		private bool _checkVip = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"checkVip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool checkVip
		{
			get { return _checkVip; }
			set { _checkVip = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
