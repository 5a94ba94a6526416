using ProtoBuf;

namespace c2g
{
	// Token: 0x020000F6 RID: 246
	public sealed class S_SaveFightPower
	{
		// Token: 0x020004D3 RID: 1235
		[ProtoContract(Name = "data")]
		public sealed class data : IExtensible
		{
			// Token: 0x06001FEF RID: 8175 RVA: 0x00125EEC File Offset: 0x001240EC
			private IExtension extensionObject;

			/// <summary>
			/// With no declared members, every received field is kept here and rewritten unchanged.
			/// </summary>
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
