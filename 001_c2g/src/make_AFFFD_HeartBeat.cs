using System;
using CrystalNetClient;

/// <summary>
/// Builds the HeartBeat request: an empty form, opcode 0xff and subcode 0xfd as the class name gives them.
/// </summary>
public class make_AFFFD_HeartBeat : NetworkPacket
{
	public make_AFFFD_HeartBeat()
	{
	}

	public static NetworkPacket Make()
	{
		c2a.A_HeartBeat.data form = new c2a.A_HeartBeat.data();
		NetworkPacket packet = new make_AFFFD_HeartBeat();
		packet.Opcode = 0xff;
		packet.Subcode = 0xfd;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2a.A_HeartBeat.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
