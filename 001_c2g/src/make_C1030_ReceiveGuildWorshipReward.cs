using System;
using CrystalNetClient;

/// <summary>
/// Builds the ReceiveGuildWorshipReward request: an empty form, opcode 0x10 and subcode 0x30 as the class name gives them.
/// </summary>
public class make_C1030_ReceiveGuildWorshipReward : NetworkPacket
{
	public make_C1030_ReceiveGuildWorshipReward()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_ReceiveGuildWorshipReward.data form = new c2g.C_ReceiveGuildWorshipReward.data();
		NetworkPacket packet = new make_C1030_ReceiveGuildWorshipReward();
		packet.Opcode = 0x10;
		packet.Subcode = 0x30;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ReceiveGuildWorshipReward.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
