using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_EnterPlunderPrepare request: fills id, opcode 0x0a and subcode 0x28 as the class name gives them.
/// </summary>
public class make_C0a28_GuildWar_EnterPlunderPrepare : NetworkPacket
{
	public make_C0a28_GuildWar_EnterPlunderPrepare()
	{
	}

	public static NetworkPacket Make(int id)
	{
		c2g.C_GuildWar_EnterPlunderPrepare.data form = new c2g.C_GuildWar_EnterPlunderPrepare.data();
		form.id = id;
		NetworkPacket packet = new make_C0a28_GuildWar_EnterPlunderPrepare();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x28;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_EnterPlunderPrepare.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
