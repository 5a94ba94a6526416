using System;
using CrystalNetClient;

/// <summary>
/// Builds the ClientVersion request: fills clientVer, opcode 0xf1 and subcode 0x03 as the class name gives them.
/// </summary>
public class make_Af103_ClientVersion : NetworkPacket
{
	public make_Af103_ClientVersion()
	{
	}

	public static NetworkPacket Make(string clientVer)
	{
		c2a.A_ClientVersion.data form = new c2a.A_ClientVersion.data();
		form.clientVer = clientVer;
		NetworkPacket packet = new make_Af103_ClientVersion();
		packet.Opcode = 0xf1;
		packet.Subcode = 0x03;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2a.A_ClientVersion.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
