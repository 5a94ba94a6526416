/*
 * Describes one recorded command: a fixed-size float time, a command string, and two repeated
 * string lists, types in field 3 and objs in field 4.
 */
namespace core.FightReviewInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"fightCommandInfo")]
	public class fightCommandInfo : global::ProtoBuf.IExtensible
	{
		public fightCommandInfo() {}
		
		/// <summary>
		/// FixedSize stores the float as four raw bytes behind tag 0x0D, since (1 &lt;&lt; 3) | 5 =
		/// 13. Field 1 is therefore always five bytes, whatever its value.
		/// </summary>
		private float _sendTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float sendTime
		{
			get { return _sendTime; }
			set { _sendTime = value; }
		}
		
		/// <summary>
		/// An empty command equals the declared default and is not written. A reader then falls
		/// back to this same empty initializer.
		/// </summary>
		private string _command = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string command
		{
			get { return _command; }
			set { _command = value; }
		}
		
		/// <summary>
		/// Not packed: each string is written with its own tag and length prefix, and entries read
		/// back in the order they were written.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _types = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(3, Name=@"types", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> types
		{
			get { return _types; }
		}
		
		/// <summary>
		/// Nothing in this class keeps objs the same length as types. Each list is read and written
		/// on its own.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _objs = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> objs
		{
			get { return _objs; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
