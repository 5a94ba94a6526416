/*
 * Builds a request packet with an empty form under opcode 32, subcode 5. It records debug text
 * from the form and serializes the form into the packet's raw stream.
 */
using System;
using CrystalNetClient;

public class make_C2005_QueryHeroStoryRecord : NetworkPacket
{
	public make_C2005_QueryHeroStoryRecord()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_QueryHeroStoryRecord.data form = new c2g.C_QueryHeroStoryRecord.data();
        
		NetworkPacket packet = new make_C2005_QueryHeroStoryRecord();
		packet.Opcode = 32;
		packet.Subcode = 5;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryHeroStoryRecord.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
