using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_SignupInfo request: fills id, opcode 0x0a and subcode 0x36 as the class name gives them.
/// </summary>
public class make_C0a36_GuildWar_SignupInfo : NetworkPacket
{
	public make_C0a36_GuildWar_SignupInfo()
	{
	}

	public static NetworkPacket Make(int id)
	{
		c2g.C_GuildWar_SignupInfo.data form = new c2g.C_GuildWar_SignupInfo.data();
		form.id = id;
		NetworkPacket packet = new make_C0a36_GuildWar_SignupInfo();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x36;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_SignupInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
