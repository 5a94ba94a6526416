/*
 * Carries a group id and two strings under tags 1 to 3. All three have DefaultValue attributes, so
 * zero or empty values are left off the wire and decode back to the same defaults.
 */
namespace c2g.S_LoadClientGuide
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _groupId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int groupId
		{
			get { return _groupId; }
			set { _groupId = value; }
		}
		
		/// <summary>
		/// Starts as an empty string rather than null, so it is non-null after decode unless a
		/// caller assigns null.
		/// </summary>
		private string _finishList = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finishList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string finishList
		{
			get { return _finishList; }
			set { _finishList = value; }
		}
		
		/// <summary>
		/// Handled like finishList, under tag 3.
		/// </summary>
		private string _triggerList = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"triggerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string triggerList
		{
			get { return _triggerList; }
			set { _triggerList = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
