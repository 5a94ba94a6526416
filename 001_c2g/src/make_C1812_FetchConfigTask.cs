/*
 * Wraps one integer id in a form and stamps the new packet with opcode 24 and subcode 18. It then
 * records debug text and serializes the form into the packet.
 */
using System;
using CrystalNetClient;

public class make_C1812_FetchConfigTask : NetworkPacket
{
	public make_C1812_FetchConfigTask()
	{
	}
	
	public static NetworkPacket Make(int id)
	{
		c2g.C_FetchConfigTask.data form = new c2g.C_FetchConfigTask.data();
		form.id = id;
        
		NetworkPacket packet = new make_C1812_FetchConfigTask();
		packet.Opcode = 24;
		packet.Subcode = 18;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_FetchConfigTask.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
