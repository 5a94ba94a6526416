using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryRequestInfo request: an empty form, opcode 0x10 and subcode 0x16 as the class name gives them.
/// </summary>
public class make_C1016_QueryRequestInfo : NetworkPacket
{
	public make_C1016_QueryRequestInfo()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryRequestInfo.data form = new c2g.C_QueryRequestInfo.data();
		NetworkPacket packet = new make_C1016_QueryRequestInfo();
		packet.Opcode = 0x10;
		packet.Subcode = 0x16;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryRequestInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
