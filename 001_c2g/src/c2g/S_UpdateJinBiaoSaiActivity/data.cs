/*
 * Sends one activity info object for the JinBiaoSai event.
 */
namespace c2g.S_UpdateJinBiaoSaiActivity
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.JinBiaoSai.activityInfo _activityInfo = null;
		/// <summary>
		/// This is the only member. It stays null when tag 1 is missing, so readers need a null
		/// check.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.JinBiaoSai.activityInfo activityInfo
		{
			get { return _activityInfo; }
			set { _activityInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
