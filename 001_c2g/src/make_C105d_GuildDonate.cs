using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the GuildDonate request: fills buildingType and items, opcode 0x10 and subcode 0x5d (a guess:
/// the first commit names no donation message; it follows the buildings' 0x5a-0x5c).
/// </summary>
public class make_C105d_GuildDonate : NetworkPacket
{
	public make_C105d_GuildDonate()
	{
	}

	public static NetworkPacket Make(int buildingType, List<core.UniformItem.data> items)
	{
		c2g.C_GuildDonate.data form = new c2g.C_GuildDonate.data();
		form.buildingType = buildingType;
		form.items.AddRange(items);
		NetworkPacket packet = new make_C105d_GuildDonate();
		packet.Opcode = 0x10;
		packet.Subcode = 0x5d;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildDonate.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
