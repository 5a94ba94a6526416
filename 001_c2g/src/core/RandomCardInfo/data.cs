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
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goldFreeDraw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldFreeDraw
		{
			get { return _goldFreeDraw; }
			set { _goldFreeDraw = value; }
		}

		private int _goldFreeDrawRemainTime = default(int);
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
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isMagicDrawOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isMagicDrawOpen
		{
			get { return _isMagicDrawOpen; }
			set { _isMagicDrawOpen = value; }
		}

		private readonly global::System.Collections.Generic.List<int> _magicDrawCards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(11, Name=@"magicDrawCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> magicDrawCards
		{
			get { return _magicDrawCards; }
		}

		private bool _hasFirstTenCrystalDraw = default(bool);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hasFirstTenCrystalDraw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool hasFirstTenCrystalDraw
		{
			get { return _hasFirstTenCrystalDraw; }
			set { _hasFirstTenCrystalDraw = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
