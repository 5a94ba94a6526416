/*
 * Builds a request packet under opcode 33, subcode 7, from a form with no fields assigned. The
 * form is described as debug text, then serialized into the packet's raw data stream.
 */
using System;
using CrystalNetClient;

public class make_C2107_QueryRefreshAreancostDefenderCount : NetworkPacket
{
	public make_C2107_QueryRefreshAreancostDefenderCount()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_QueryRefreshAreancostDefenderCount.data form = new c2g.C_QueryRefreshAreancostDefenderCount.data();
        
		NetworkPacket packet = new make_C2107_QueryRefreshAreancostDefenderCount();
		packet.Opcode = 33;
		packet.Subcode = 7;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryRefreshAreancostDefenderCount.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
