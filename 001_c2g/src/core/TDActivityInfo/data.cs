/*
 * Holds a times count and a list of TDMineInfo records, so a single message carries every mine
 * together with the counter.
 */
namespace core.TDActivityInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _times = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}
		
		/// <summary>
		/// Each mine is written as a nested message in field 2. Reading into a reused instance adds
		/// mines after those already there, so clear the list before reuse.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.TDMineInfo.data> _mines = new global::System.Collections.Generic.List<core.TDMineInfo.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"mines", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TDMineInfo.data> mines
		{
			get { return _mines; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
