using System;
using CrystalNetClient;

/// <summary>
/// Builds the GetDynamicKey request: an empty form, opcode 0x14 and subcode 0x01 as the class name gives them.
/// </summary>
public class make_C1401_GetDynamicKey : NetworkPacket
{
	public make_C1401_GetDynamicKey()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_GetDynamicKey.data form = new c2g.C_GetDynamicKey.data();
		NetworkPacket packet = new make_C1401_GetDynamicKey();
		packet.Opcode = 0x14;
		packet.Subcode = 0x01;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GetDynamicKey.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
