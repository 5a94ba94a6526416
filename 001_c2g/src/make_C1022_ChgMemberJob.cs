using System;
using CrystalNetClient;

/// <summary>
/// Builds the ChgMemberJob request: fills cid, destJob, opcode 0x10 and subcode 0x22 as the class name gives them.
/// </summary>
public class make_C1022_ChgMemberJob : NetworkPacket
{
	public make_C1022_ChgMemberJob()
	{
	}

	public static NetworkPacket Make(int cid, int destJob)
	{
		c2g.C_ChgMemberJob.data form = new c2g.C_ChgMemberJob.data();
		form.cid = cid;
		form.destJob = destJob;
		NetworkPacket packet = new make_C1022_ChgMemberJob();
		packet.Opcode = 0x10;
		packet.Subcode = 0x22;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ChgMemberJob.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
