/*
 * Wraps one achievement info object as the only member of the message.
 */
namespace c2g.S_UpdateAchieve
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.AchieveInfo.data _achieveInfo = null;
		/// <summary>
		/// achieveInfo starts null and is filled only when a message contains tag 1, where the
		/// nested object is written length-prefixed.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"achieveInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.AchieveInfo.data achieveInfo
		{
			get { return _achieveInfo; }
			set { _achieveInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
