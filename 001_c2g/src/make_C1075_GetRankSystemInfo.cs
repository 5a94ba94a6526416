using System;
using CrystalNetClient;

/// <summary>
/// Builds the GetRankSystemInfo request: fills type, opcode 0x10 and subcode 0x75 as the class name gives them.
/// </summary>
public class make_C1075_GetRankSystemInfo : NetworkPacket
{
	public make_C1075_GetRankSystemInfo()
	{
	}

	public static NetworkPacket Make(core.ProtoEnum.RankSystemType type)
	{
		c2g.C_GetRankSystemInfo.data form = new c2g.C_GetRankSystemInfo.data();
		form.type = type;
		NetworkPacket packet = new make_C1075_GetRankSystemInfo();
		packet.Opcode = 0x10;
		packet.Subcode = 0x75;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GetRankSystemInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
