using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_Signup request: fills id, opcode 0x0a and subcode 0x37 as the class name gives them.
/// </summary>
public class make_C0a37_GuildWar_Signup : NetworkPacket
{
	public make_C0a37_GuildWar_Signup()
	{
	}

	public static NetworkPacket Make(int id)
	{
		c2g.C_GuildWar_Signup.data form = new c2g.C_GuildWar_Signup.data();
		form.id = id;
		NetworkPacket packet = new make_C0a37_GuildWar_Signup();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x37;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_Signup.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
