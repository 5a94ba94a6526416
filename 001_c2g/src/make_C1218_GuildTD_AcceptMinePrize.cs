using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildTD_AcceptMinePrize request: fills ownerCid, mineId, opcode 0x12 and subcode 0x18 as the class name gives them.
/// </summary>
public class make_C1218_GuildTD_AcceptMinePrize : NetworkPacket
{
	public make_C1218_GuildTD_AcceptMinePrize()
	{
	}

	public static NetworkPacket Make(int ownerCid, int mineId)
	{
		c2g.C_GuildTD_AcceptMinePrize.data form = new c2g.C_GuildTD_AcceptMinePrize.data();
		form.ownerCid = ownerCid;
		form.mineId = mineId;
		NetworkPacket packet = new make_C1218_GuildTD_AcceptMinePrize();
		packet.Opcode = 0x12;
		packet.Subcode = 0x18;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildTD_AcceptMinePrize.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
