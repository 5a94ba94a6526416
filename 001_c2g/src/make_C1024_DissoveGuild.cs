using System;
using CrystalNetClient;

/// <summary>
/// Builds the DissoveGuild request: an empty form, opcode 0x10 and subcode 0x24 as the class name gives them.
/// </summary>
public class make_C1024_DissoveGuild : NetworkPacket
{
	public make_C1024_DissoveGuild()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_DissoveGuild.data form = new c2g.C_DissoveGuild.data();
		NetworkPacket packet = new make_C1024_DissoveGuild();
		packet.Opcode = 0x10;
		packet.Subcode = 0x24;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_DissoveGuild.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
