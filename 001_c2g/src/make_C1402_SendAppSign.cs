using System;
using CrystalNetClient;

/// <summary>
/// Builds the SendAppSign request: fills userId, userName, platform, dynamicKey, dynamicCheckKey, opcode 0x14 and subcode 0x02 as the class name gives them.
/// </summary>
public class make_C1402_SendAppSign : NetworkPacket
{
	public make_C1402_SendAppSign()
	{
	}

	public static NetworkPacket Make(int userId, string userName, string platform, string dynamicKey, string dynamicCheckKey)
	{
		c2g.C_SendAppSign.data form = new c2g.C_SendAppSign.data();
		form.userId = userId;
		form.userName = userName;
		form.platform = platform;
		form.dynamicKey = dynamicKey;
		form.dynamicCheckKey = dynamicCheckKey;
		NetworkPacket packet = new make_C1402_SendAppSign();
		packet.Opcode = 0x14;
		packet.Subcode = 0x02;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SendAppSign.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
