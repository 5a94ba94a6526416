/*
 * Sends a FightResult plus a list of core.FightCheck.data entries as fields 1 and 2 of a message
 * named data; callers set result and fill checks before serializing.
 */
namespace c2g.C_JinBiaoSaiCommitFight
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The enum is written as its number in varint form, and its zero member, being the
		/// default, is left out.
		/// </summary>
		private core.ProtoEnum.FightResult _result = default(core.ProtoEnum.FightResult);
		[global::System.ComponentModel.DefaultValue(default(core.ProtoEnum.FightResult))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.FightResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// The list starts empty and is readonly; each entry becomes a nested message under field 2
		/// in list order, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightCheck.data> checks
		{
			get { return _checks; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
