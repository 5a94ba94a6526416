/*
 * Holds a protobuf reply with a required result code, an integer type, two flags and a repeated
 * list of prize messages in fields 1 to 5. The scalars after the code are sent only when they
 * differ from their declared defaults. The list is written one entry per element.
 */
namespace c2g.S_DrawRandomCards
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.GeneralErrorResult _res;
		/// <summary>
		/// Because it is required, this field is written on every send, even when it holds the zero
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		
		private int _type = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		/// <summary>
		/// free and once are independent flags; with free true and once false, only field 3 is
		/// written, as 18 01.
		/// </summary>
		private bool _free = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"free", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool free
		{
			get { return _free; }
			set { _free = value; }
		}
		
		private bool _once = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"once", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool once
		{
			get { return _once; }
			set { _once = value; }
		}
		
		/// <summary>
		/// Uses the same nested type as the fight prizes; each field-5 entry appends one element,
		/// so a reply carrying ten field-5 entries yields a list of ten, in order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightPrize.data> _cards = new global::System.Collections.Generic.List<core.FightPrize.data>();
		[global::ProtoBuf.ProtoMember(5, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightPrize.data> cards
		{
			get { return _cards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
