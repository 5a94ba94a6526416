using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWorshipRewardInfo request: an empty form, opcode 0x10 and subcode 0x29 as the class name gives them.
/// </summary>
public class make_C1029_GuildWorshipRewardInfo : NetworkPacket
{
	public make_C1029_GuildWorshipRewardInfo()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildWorshipRewardInfo.data form = new c2g.C_GuildWorshipRewardInfo.data();
		NetworkPacket packet = new make_C1029_GuildWorshipRewardInfo();
		packet.Opcode = 0x10;
		packet.Subcode = 0x29;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWorshipRewardInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
