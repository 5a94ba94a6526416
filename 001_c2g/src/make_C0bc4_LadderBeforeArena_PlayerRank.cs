using System;
using CrystalNetClient;

/// <summary>
/// Builds the LadderBeforeArena_PlayerRank request: fills diff, opcode 0x0b and subcode 0xc4 as the class name gives them.
/// </summary>
public class make_C0bc4_LadderBeforeArena_PlayerRank : NetworkPacket
{
	public make_C0bc4_LadderBeforeArena_PlayerRank()
	{
	}

	public static NetworkPacket Make(int diff)
	{
		c2g.C_LadderBeforeArena_PlayerRank.data form = new c2g.C_LadderBeforeArena_PlayerRank.data();
		form.diff = diff;
		NetworkPacket packet = new make_C0bc4_LadderBeforeArena_PlayerRank();
		packet.Opcode = 0x0b;
		packet.Subcode = 0xc4;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LadderBeforeArena_PlayerRank.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
