using global::System.Collections.Generic;
using ProtoBuf;

namespace c2g
{
	// Token: 0x020000C0 RID: 192
	public sealed class S_SelectElemLevelReward
	{
		// Token: 0x02000478 RID: 1144
		[ProtoContract(Name = "data")]
		public sealed class data : IExtensible
		{
			// Token: 0x170007E9 RID: 2025
			// (get) Token: 0x06001EC4 RID: 7876 RVA: 0x00124110 File Offset: 0x00122310
			// (set) Token: 0x06001EC5 RID: 7877 RVA: 0x00124128 File Offset: 0x00122328
			[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "success")]
			public bool success { get; set; }

			// Token: 0x06001EC8 RID: 7880 RVA: 0x0012413C File Offset: 0x0012233C
			private IExtension extensionObject;

			/// <summary>
			/// Keeps fields other than success; Write appends them after field 1, so fields this
			/// side doesn't know still pass through.
			/// </summary>
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
