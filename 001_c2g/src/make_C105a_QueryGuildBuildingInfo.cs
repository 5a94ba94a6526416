using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryGuildBuildingInfo request: sets opcode 0x10 and subcode 0x5a as the class name gives them.
/// </summary>
public class make_C105a_QueryGuildBuildingInfo : NetworkPacket
{
	public make_C105a_QueryGuildBuildingInfo()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryGuildBuildingInfo.data form = new c2g.C_QueryGuildBuildingInfo.data();
		NetworkPacket packet = new make_C105a_QueryGuildBuildingInfo();
		packet.Opcode = 0x10;
		packet.Subcode = 0x5a;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryGuildBuildingInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
