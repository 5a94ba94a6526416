/*
 * Records arena progress in seven ints. The first six, status through winTotal, are required, so
 * they are written on every serialization even when zero. That takes at least twelve bytes for
 * them alone: six one-byte tags plus six one-byte zero varints. Only sweepStatus is optional, and
 * it is omitted at zero.
 */
namespace core.TJArenaInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _status;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		
		private int _remain;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"remain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remain
		{
			get { return _remain; }
			set { _remain = value; }
		}
		
		private int _grade;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		
		private int _win;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int win
		{
			get { return _win; }
			set { _win = value; }
		}
		
		private int _lose;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lose
		{
			get { return _lose; }
			set { _lose = value; }
		}
		
		/// <summary>
		/// winTotal is stored on its own. The class never computes it from win or lose, so code
		/// that sets any of them must keep the three in step.
		/// </summary>
		private int _winTotal;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"winTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int winTotal
		{
			get { return _winTotal; }
			set { _winTotal = value; }
		}
		
		/// <summary>
		/// As the only field with a DefaultValue, sweepStatus reads back as zero when the sender
		/// omitted it.
		/// </summary>
		private int _sweepStatus = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sweepStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sweepStatus
		{
			get { return _sweepStatus; }
			set { _sweepStatus = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
