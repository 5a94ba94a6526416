using System;
using CrystalNetClient;

/// <summary>
/// Builds the AppStoreScoreRequest request: an empty form, opcode 0x10 and subcode 0x50 as the class name gives them.
/// </summary>
public class make_C1050_AppStoreScoreRequest : NetworkPacket
{
	public make_C1050_AppStoreScoreRequest()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_AppStoreScoreRequest.data form = new c2g.C_AppStoreScoreRequest.data();
		NetworkPacket packet = new make_C1050_AppStoreScoreRequest();
		packet.Opcode = 0x10;
		packet.Subcode = 0x50;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_AppStoreScoreRequest.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
