using global::System.Collections.Generic;
using ProtoBuf;

namespace c2g
{
	// Token: 0x0200013C RID: 316
	public sealed class S_SelectFightReward
	{
		// Token: 0x0200052E RID: 1326
		[ProtoContract(Name = "data")]
		public sealed class data : IExtensible
		{
			// Token: 0x170008CA RID: 2250
			// (get) Token: 0x06002068 RID: 8296 RVA: 0x001264CC File Offset: 0x001246CC
			// (set) Token: 0x06002069 RID: 8297 RVA: 0x001264E4 File Offset: 0x001246E4
			[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "success")]
			public bool success { get; set; }

			// Token: 0x170008CB RID: 2251
			// (get) Token: 0x0600206B RID: 8299 RVA: 0x001264F0 File Offset: 0x001246F0
			// (set) Token: 0x0600206C RID: 8300 RVA: 0x00126508 File Offset: 0x00124708
			[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "buffId")]
			public int buffId { get; set; }

			// Token: 0x0600206F RID: 8303 RVA: 0x00126514 File Offset: 0x00124714
			private IExtension extensionObject;

			/// <summary>
			/// Keeps fields other than success and buffId. Write appends them after the declared
			/// fields, so a reply carrying fields this contract doesn't know can be read and
			/// re-sent without losing them.
			/// </summary>
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
	}
}
