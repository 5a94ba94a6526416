using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWorship request: fills cid, type, opcode 0x10 and subcode 0x28 as the class name gives them.
/// </summary>
public class make_C1028_GuildWorship : NetworkPacket
{
	public make_C1028_GuildWorship()
	{
	}

	public static NetworkPacket Make(int cid, int type)
	{
		c2g.C_GuildWorship.data form = new c2g.C_GuildWorship.data();
		form.cid = cid;
		form.type = type;
		NetworkPacket packet = new make_C1028_GuildWorship();
		packet.Opcode = 0x10;
		packet.Subcode = 0x28;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWorship.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
