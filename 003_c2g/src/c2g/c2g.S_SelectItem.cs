using global::System.Collections.Generic;
using ProtoBuf;
using core;
using core.ProtoEnum;

namespace c2g
{
	// Token: 0x0200016C RID: 364
	public sealed class S_SelectItem
	{
		// Token: 0x020005CA RID: 1482
		[ProtoContract(Name = "data")]
		public sealed class data : IExtensible
		{
			// Token: 0x170009E7 RID: 2535
			// (get) Token: 0x06002131 RID: 8497 RVA: 0x00127590 File Offset: 0x00125790
			// (set) Token: 0x06002132 RID: 8498 RVA: 0x001275A8 File Offset: 0x001257A8
			[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "res")]
			public GeneralErrorResult res { get; set; }

			// Token: 0x170009E8 RID: 2536
			// (get) Token: 0x06002134 RID: 8500 RVA: 0x001275B4 File Offset: 0x001257B4
			[ProtoMember(2, DataFormat = DataFormat.Default, Name = "prizeList")]
			public List<core.FightPrize.data> prizeList
			{
				// There is no setter and the list starts empty, so Read appends into it; a reply
				// with no prizes gives an empty list, not null.
				get
				{
					return this._prizeList;
				}
			}

			// Token: 0x06002136 RID: 8502 RVA: 0x001275CC File Offset: 0x001257CC
			private List<core.FightPrize.data> _prizeList = new List<core.FightPrize.data>();

			// Token: 0x06002137 RID: 8503 RVA: 0x001275D4 File Offset: 0x001257D4
			private IExtension extensionObject;

			/// <summary>
			/// Keeps fields other than res and prizeList for rewriting.
			/// </summary>
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
