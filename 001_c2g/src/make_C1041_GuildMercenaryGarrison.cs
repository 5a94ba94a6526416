using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildMercenaryGarrison request: fills cardId, opcode 0x10 and subcode 0x41 as the class name gives them.
/// </summary>
public class make_C1041_GuildMercenaryGarrison : NetworkPacket
{
	public make_C1041_GuildMercenaryGarrison()
	{
	}

	public static NetworkPacket Make(int cardId)
	{
		c2g.C_GuildMercenaryGarrison.data form = new c2g.C_GuildMercenaryGarrison.data();
		form.cardId = cardId;
		NetworkPacket packet = new make_C1041_GuildMercenaryGarrison();
		packet.Opcode = 0x10;
		packet.Subcode = 0x41;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildMercenaryGarrison.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
