/*
 * Builds a request packet whose form gets no values. The packet gets its opcode pair and debug
 * text, and the empty form is serialized into its raw stream.
 */
using System;
using CrystalNetClient;

public class make_C1810_ConfigTasks : NetworkPacket
{
	public make_C1810_ConfigTasks()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_ConfigTasks.data form = new c2g.C_ConfigTasks.data();
        
		NetworkPacket packet = new make_C1810_ConfigTasks();
		packet.Opcode = 24;
		packet.Subcode = 16;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ConfigTasks.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
