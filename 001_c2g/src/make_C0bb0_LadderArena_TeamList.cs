using System;
using CrystalNetClient;

/// <summary>
/// Builds the LadderArena_TeamList request: an empty form, opcode 0x0b and subcode 0xb0 as the class name gives them.
/// </summary>
public class make_C0bb0_LadderArena_TeamList : NetworkPacket
{
	public make_C0bb0_LadderArena_TeamList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_LadderArena_TeamList.data form = new c2g.C_LadderArena_TeamList.data();
		NetworkPacket packet = new make_C0bb0_LadderArena_TeamList();
		packet.Opcode = 0x0b;
		packet.Subcode = 0xb0;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LadderArena_TeamList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
