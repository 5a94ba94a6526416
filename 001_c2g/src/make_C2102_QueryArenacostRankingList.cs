/*
 * Builds a request packet under opcode 33, subcode 2, from a form with nothing assigned. That form
 * becomes both the debug text and the protobuf payload in the raw stream.
 */
using System;
using CrystalNetClient;

public class make_C2102_QueryArenacostRankingList : NetworkPacket
{
	public make_C2102_QueryArenacostRankingList()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_QueryArenacostRankingList.data form = new c2g.C_QueryArenacostRankingList.data();
        
		NetworkPacket packet = new make_C2102_QueryArenacostRankingList();
		packet.Opcode = 33;
		packet.Subcode = 2;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryArenacostRankingList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
