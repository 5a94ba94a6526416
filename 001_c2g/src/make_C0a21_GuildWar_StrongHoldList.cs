using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_StrongHoldList request: sets opcode 0x0a and subcode 0x21 as the class name gives them.
/// </summary>
public class make_C0a21_GuildWar_StrongHoldList : NetworkPacket
{
	public make_C0a21_GuildWar_StrongHoldList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GuildWar_StrongHoldList.data form = new c2g.C_GuildWar_StrongHoldList.data();
		NetworkPacket packet = new make_C0a21_GuildWar_StrongHoldList();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x21;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_StrongHoldList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
