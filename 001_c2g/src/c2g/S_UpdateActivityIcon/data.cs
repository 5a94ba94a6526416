/*
 * Tells how to show an activity icon, using a required display type and an optional activity
 * number.
 */
namespace c2g.S_UpdateActivityIcon
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.IconShowType _ist;
		/// <summary>
		/// Because the member is required, the display type is written even when it holds the
		/// enum's zero value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.IconShowType ist
		{
			get { return _ist; }
			set { _ist = value; }
		}
		
		private int _activity = default(int);
		/// <summary>
		/// The member is optional with a zero default. An activity of 0 is not sent, so readers see
		/// 0 both when no value was given and when 0 was.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activity
		{
			get { return _activity; }
			set { _activity = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
