/*
 * Holds a player's card-draw state as a protobuf-net message. It covers free-draw counts and
 * remaining times for the gold, crystal and element draws, the magic draw's rates, date bounds,
 * open flag and card id list, plus a first-ten-crystal-draw flag. Every scalar is optional with a
 * zero or false default, so a value equal to that default is not written and a reader sees the
 * initializer instead; absent and zero read the same. Peers match fields only by the numbers 1 to
 * 17, never by name, so renumbering breaks compatibility. Fields from a newer peer that this class
 * lacks are kept in the extension object and written out again.
 */
namespace core.RandomCardInfo
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		private int _goldFreeDraw = default(int);
		/// <summary>
		/// DefaultValue pairs with IsRequired = false: when goldFreeDraw is 0 the serializer skips
		/// field 1, and a reader that finds no field 1 keeps the initializer of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goldFreeDraw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldFreeDraw
		{
			get { return _goldFreeDraw; }
			set { _goldFreeDraw = value; }
		}

		private int _goldFreeDrawRemainTime = default(int);
		/// <summary>
		/// Like every int here, this is written as a two's-complement varint: 3600 takes two
		/// payload bytes, while any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goldFreeDrawRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldFreeDrawRemainTime
		{
			get { return _goldFreeDrawRemainTime; }
			set { _goldFreeDrawRemainTime = value; }
		}

		private int _crystalFreeDraw = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"crystalFreeDraw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crystalFreeDraw
		{
			get { return _crystalFreeDraw; }
			set { _crystalFreeDraw = value; }
		}

		private int _crystalFreeDrawRemainTime = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crystalFreeDrawRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crystalFreeDrawRemainTime
		{
			get { return _crystalFreeDrawRemainTime; }
			set { _crystalFreeDrawRemainTime = value; }
		}

		private int _nextDrawRareCardTimes = default(int);
		/// <summary>
		/// This is a bare counter; the message keeps no relation between it and the free-draw
		/// fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nextDrawRareCardTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nextDrawRareCardTimes
		{
			get { return _nextDrawRareCardTimes; }
			set { _nextDrawRareCardTimes = value; }
		}

		private int _crystalDrawCardRate = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"crystalDrawCardRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crystalDrawCardRate
		{
			get { return _crystalDrawCardRate; }
			set { _crystalDrawCardRate = value; }
		}

		private int _magicDrawCardRate = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"magicDrawCardRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int magicDrawCardRate
		{
			get { return _magicDrawCardRate; }
			set { _magicDrawCardRate = value; }
		}

		private int _magicDrawBeginDate = default(int);
		/// <summary>
		/// The begin and end dates are independent ints. Nothing here checks that begin is not
		/// after end, so a reader that needs that order must test it itself.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"magicDrawBeginDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int magicDrawBeginDate
		{
			get { return _magicDrawBeginDate; }
			set { _magicDrawBeginDate = value; }
		}

		private int _magicDrawEndDate = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"magicDrawEndDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int magicDrawEndDate
		{
			get { return _magicDrawEndDate; }
			set { _magicDrawEndDate = value; }
		}

		private bool _isMagicDrawOpen = default(bool);
		/// <summary>
		/// A bool uses the same varint wire form. True goes out as 1, and false, being the default,
		/// is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isMagicDrawOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isMagicDrawOpen
		{
			get { return _isMagicDrawOpen; }
			set { _isMagicDrawOpen = value; }
		}

		/// <summary>
		/// The list is readonly with a getter only, so callers can fill or clear it in place but
		/// never replace it or set it to null. It starts empty on every new instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _magicDrawCards = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Repeated field 11 is not packed, so each card id goes out with its own tag. Reading
		/// appends to the list already there, so deserializing into a used instance adds to its old
		/// ids instead of replacing them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name=@"magicDrawCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> magicDrawCards
		{
			get { return _magicDrawCards; }
		}

		private bool _hasFirstTenCrystalDraw = default(bool);
		/// <summary>
		/// Because false is the default and is not sent, a reader cannot tell a false flag from one
		/// the sender never set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hasFirstTenCrystalDraw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool hasFirstTenCrystalDraw
		{
			get { return _hasFirstTenCrystalDraw; }
			set { _hasFirstTenCrystalDraw = value; }
		}

		private int _elementFreeDraw = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"elementFreeDraw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int elementFreeDraw
		{
			get { return _elementFreeDraw; }
			set { _elementFreeDraw = value; }
		}

		private int _elementFreeDrawRemainTime = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"elementFreeDrawRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int elementFreeDrawRemainTime
		{
			get { return _elementFreeDrawRemainTime; }
			set { _elementFreeDrawRemainTime = value; }
		}

		private bool _isElementDrawOpen = default(bool);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"isElementDrawOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isElementDrawOpen
		{
			get { return _isElementDrawOpen; }
			set { _isElementDrawOpen = value; }
		}

		/// <summary>
		/// The element draw has an end date (field 16) but no begin date, unlike the magic draw's
		/// fields 8 and 9.
		/// </summary>
		private int _elementDrawEndDate = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"elementDrawEndDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int elementDrawEndDate
		{
			get { return _elementDrawEndDate; }
			set { _elementDrawEndDate = value; }
		}

		private int _elementDrawType = default(int);
		/// <summary>
		/// This is a plain int; the message enforces no set of allowed values, so any number
		/// round-trips unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"elementDrawType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int elementDrawType
		{
			get { return _elementDrawType; }
			set { _elementDrawType = value; }
		}

		/// <summary>
		/// This stays null until protobuf-net meets a field number this class does not declare;
		/// after that it holds those fields so they survive a read and write cycle.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject creates the backing store only when createIfMissing is
		/// true and it is still null; otherwise it returns the current value, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
