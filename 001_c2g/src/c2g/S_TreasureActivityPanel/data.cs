/*
 * Describes one treasure panel message: two scalar counters followed by three repeated lists. The
 * lists hold card info objects, plain integers and reward items. All three are created with the
 * object and exposed only through getters, so callers add to them rather than replace them. The
 * scalars declare an explicit zero default, so zeros are not sent and an absent field reads back
 * as 0.
 */
namespace c2g.S_TreasureActivityPanel
{
	
	/// <summary>
	/// The treasure king's panel (12/0x85): the score, the group of cards shown, the cards shown and those to pick from, and each score's reward.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _score = default(int);
		/// <summary>
		/// If score is 0 it is not written. Otherwise it goes out as a varint at tag 1; for
		/// example, 300 takes two bytes after the tag.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		
		private int _group = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int group
		{
			get { return _group; }
			set { _group = value; }
		}
		
		/// <summary>
		/// Each card info is written at tag 3 as a length-prefixed nested message, in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.TreasureCardInfo.data> _showCards = new global::System.Collections.Generic.List<core.TreasureCardInfo.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"showCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TreasureCardInfo.data> showCards
		{
			get { return _showCards; }
		}
		
		/// <summary>
		/// This integer list is not packed. Each entry carries its own tag 4, so three ids cost
		/// three tags plus their varints.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _selectCards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"selectCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> selectCards
		{
			get { return _selectCards; }
		}
		
		/// <summary>
		/// Reward items at tag 5 keep the order in which they were written.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _rewards = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(5, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> rewards
		{
			get { return _rewards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
