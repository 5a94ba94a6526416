/*
 * Describes one mine as a twelve-field protobuf-net message: ids, a status, two long time values,
 * three income ints, the owner's ownerCid and ownerName, a list of TDDefenceTeam messages and a
 * list of card ints. Every scalar is optional with a zero or empty default, so fields left at
 * their defaults are not sent. When a TDActivityInfo holds this message, each team is nested
 * inside the mine, which is in turn nested inside the activity message.
 */
namespace core.TDMineInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _refid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refid
		{
			get { return _refid; }
			set { _refid = value; }
		}
		
		private int _mineID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mineID
		{
			get { return _mineID; }
			set { _mineID = value; }
		}
		private int _status = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// endTime and dueTime are 64-bit varints, so a value such as 1,000,000,000,000 fits in six
		/// bytes. Narrowing them to int would cut off values above int.MaxValue.
		/// </summary>
		private long _endTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		private long _dueTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dueTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long dueTime
		{
			get { return _dueTime; }
			set { _dueTime = value; }
		}
		/// <summary>
		/// income, leftTotoIncome and totalIncome are independent fields. The class does not derive
		/// one from another, nor does it check that leftTotoIncome stays within totalIncome.
		/// </summary>
		private int _income = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"income", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int income
		{
			get { return _income; }
			set { _income = value; }
		}
		private int _leftTotoIncome = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"leftTotoIncome", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leftTotoIncome
		{
			get { return _leftTotoIncome; }
			set { _leftTotoIncome = value; }
		}
		private int _totalIncome = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalIncome", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalIncome
		{
			get { return _totalIncome; }
			set { _totalIncome = value; }
		}
		/// <summary>
		/// ownerCid and ownerName are sent separately, so an owner with an id set and an empty name
		/// sends only the id.
		/// </summary>
		private int _ownerCid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ownerCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ownerCid
		{
			get { return _ownerCid; }
			set { _ownerCid = value; }
		}
		private string _ownerName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ownerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ownerName
		{
			get { return _ownerName; }
			set { _ownerName = value; }
		}
		/// <summary>
		/// Each team is a nested message in field 11, and list order is kept on the wire. Like the
		/// other lists, it appends on deserialization.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.TDDefenceTeam.data> _teams = new global::System.Collections.Generic.List<core.TDDefenceTeam.data>();
		[global::ProtoBuf.ProtoMember(11, Name=@"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TDDefenceTeam.data> teams
		{
			get { return _teams; }
		}
		/// <summary>
		/// Holds ints in field 12, written as one entry per element because packing is not enabled.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _useCards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(12, Name=@"useCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> useCards
		{
			get { return _useCards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
