/*
 * Message body of five optional ints and two repeated fields, numbered 1 to 7 for protobuf-net.
 * Zero ints are skipped on the wire, the two lists write one entry per element, and unknown fields
 * are set aside in the extension object for a later write.
 */
namespace c2g.C_CommitFight
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _result = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// star is field 2 here but field 4 in C_CommitEndlessFight and C_CommitTowerFight; the
		/// number, not the name, is what the other side reads, so changing it breaks any peer
		/// expecting 2.
		/// </summary>
		private int _star = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}
		
		private int _time = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}
		
		/// <summary>
		/// Checks are embedded messages under field 4; an empty list sends nothing and arrives as
		/// an empty list, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
		[global::ProtoBuf.ProtoMember(4, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightCheck.data> checks
		{
			get { return _checks; }
		}
		
		/// <summary>
		/// teamMembers uses unpacked field 5: a team of {101, 102, 103} becomes three separate
		/// tag-5 varints, and the receiver keeps their order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _teamMembers = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"teamMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> teamMembers
		{
			get { return _teamMembers; }
		}
		
		private int _bossId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
		
		private int _bossHp = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossHp
		{
			get { return _bossHp; }
			set { _bossHp = value; }
		}
		/// <summary>
		/// protobuf-net stores fields it cannot map here while reading and writes them back when
		/// serializing, so unknown field numbers survive a round trip through this type.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
