using System;
using CrystalNetClient;

/// <summary>
/// Builds the LadderArena_QueryInfo request: an empty form, opcode 0x0b and subcode 0xa0 as the class name gives them.
/// </summary>
public class make_C0ba0_LadderArena_QueryInfo : NetworkPacket
{
	public make_C0ba0_LadderArena_QueryInfo()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_LadderArena_QueryInfo.data form = new c2g.C_LadderArena_QueryInfo.data();
		NetworkPacket packet = new make_C0ba0_LadderArena_QueryInfo();
		packet.Opcode = 0x0b;
		packet.Subcode = 0xa0;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LadderArena_QueryInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
