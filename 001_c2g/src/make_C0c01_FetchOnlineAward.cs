using System;
using CrystalNetClient;

/// <summary>
/// Builds the FetchOnlineAward request: an empty form, opcode 0x0c and subcode 0x01 as the class name gives them.
/// </summary>
public class make_C0c01_FetchOnlineAward : NetworkPacket
{
	public make_C0c01_FetchOnlineAward()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_FetchOnlineAward.data form = new c2g.C_FetchOnlineAward.data();
		NetworkPacket packet = new make_C0c01_FetchOnlineAward();
		packet.Opcode = 0x0c;
		packet.Subcode = 0x01;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_FetchOnlineAward.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
