/*
 * Sends two optional integers, defenderCid in field 1 and defenderRank in field 2; the first field
 * matches C_BeginArenacostFight.
 */
namespace c2g.C_BeginGloryArenaFight
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _defenderCid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"defenderCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int defenderCid
		{
			get { return _defenderCid; }
			set { _defenderCid = value; }
		}
		
		/// <summary>
		/// Omitted while 0; rank 12 goes out as 0x10 0x0C, and a reader that sees only field 1
		/// leaves the rank at 0.
		/// </summary>
		private int _defenderRank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"defenderRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int defenderRank
		{
			get { return _defenderRank; }
			set { _defenderRank = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
