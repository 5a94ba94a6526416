using global::System.Collections.Generic;
using ProtoBuf;

namespace c2g
{
	// Token: 0x020000E6 RID: 230
	public sealed class S_SaveClientGuide
	{
		// Token: 0x020004B8 RID: 1208
		[ProtoContract(Name = "data")]
		public sealed class data : IExtensible
		{
			// Token: 0x17000845 RID: 2117
			// (get) Token: 0x06001F9F RID: 8095 RVA: 0x0012544C File Offset: 0x0012364C
			// (set) Token: 0x06001FA0 RID: 8096 RVA: 0x00125464 File Offset: 0x00123664
			[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "success")]
			public bool success { get; set; }

			// Token: 0x06001FA1 RID: 8097 RVA: 0x00125470 File Offset: 0x00123670
			private IExtension extensionObject;

			/// <summary>
			/// Holds fields this contract doesn't declare, so they survive a read and a rewrite;
			/// the store is created only when createIfMissing is true.
			/// </summary>
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
