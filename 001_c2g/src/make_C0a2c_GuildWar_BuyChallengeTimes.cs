using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_BuyChallengeTimes request: sets opcode 0x0a and subcode 0x2c as the class name gives them.
/// </summary>
public class make_C0a2c_GuildWar_BuyChallengeTimes : NetworkPacket
{
	public make_C0a2c_GuildWar_BuyChallengeTimes()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildWar_BuyChallengeTimes.data form = new c2g.C_GuildWar_BuyChallengeTimes.data();
		NetworkPacket packet = new make_C0a2c_GuildWar_BuyChallengeTimes();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x2c;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_BuyChallengeTimes.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
