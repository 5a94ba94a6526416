/*
 * Builds a request packet under opcode 32 with subcode 17 from a form left without values. The
 * form is described for debugging and serialized into the packet.
 */
using System;
using CrystalNetClient;

public class make_C2011_QueryNewDrawCardRank : NetworkPacket
{
	public make_C2011_QueryNewDrawCardRank()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_QueryNewDrawCardRank.data form = new c2g.C_QueryNewDrawCardRank.data();
        
		NetworkPacket packet = new make_C2011_QueryNewDrawCardRank();
		packet.Opcode = 32;
		packet.Subcode = 17;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryNewDrawCardRank.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
