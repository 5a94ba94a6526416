/*
 * Builds a request packet that carries one integer id. The id goes into a form, which is logged as
 * debug text and serialized by protobuf into the packet's raw data stream.
 */
using System;
using CrystalNetClient;

public class make_C1811_CompleteConfigTask : NetworkPacket
{
	public make_C1811_CompleteConfigTask()
	{
	}
	
	public static NetworkPacket Make(int id)
	{
		c2g.C_CompleteConfigTask.data form = new c2g.C_CompleteConfigTask.data();
		form.id = id;
        
		NetworkPacket packet = new make_C1811_CompleteConfigTask();
		packet.Opcode = 24;
		packet.Subcode = 17;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CompleteConfigTask.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
