/*
 * Holds one board node as a protobuf-net message: x and y coordinates, a type, a string eventId,
 * cid and refid ints, an isAlive flag, a score, and a repeated list of Goods offers. All scalars
 * are optional and are not written when they equal their defaults. Each Goods entry travels as its
 * own length-prefixed nested message under field 9.
 */
namespace core.RichRisk
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NodeInfo")]
	public class NodeInfo : global::ProtoBuf.IExtensible
	{
		public NodeInfo() {}
		
		private int _x = default(int);
		/// <summary>
		/// This is one coordinate of a pair with y; both are signed ints, and a negative value
		/// costs ten bytes on the wire.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}
		
		private int _y = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}
		
		private int _type = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		/// <summary>
		/// The string starts as "" and carries a matching DefaultValue, so an empty eventId is not
		/// written and a reader gets "" back rather than null.
		/// </summary>
		private string _eventId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string eventId
		{
			get { return _eventId; }
			set { _eventId = value; }
		}
		
		private int _cid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		
		private int _refid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refid
		{
			get { return _refid; }
			set { _refid = value; }
		}
		
		private bool _isAlive = default(bool);
		/// <summary>
		/// DataFormat.Default here gives the same varint wire form for a bool as TwosComplement
		/// does in the other classes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isAlive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isAlive
		{
			get { return _isAlive; }
			set { _isAlive = value; }
		}
		
		private int _score = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		
		/// <summary>
		/// This is the readonly list behind field 9. Each entry is written as a separate nested
		/// Goods message, and reading appends, so a reused instance keeps its older offers.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.RichRisk.Goods> _goods = new global::System.Collections.Generic.List<core.RichRisk.Goods>();
		[global::ProtoBuf.ProtoMember(9, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.RichRisk.Goods> goods
		{
			get { return _goods; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
