/*
 * Builds an outgoing packet listing team member ids, which are copied into the message and
 * protobuf-encoded under opcode 33, subcode 12.
 */
using System.Collections.Generic;
using CrystalNetClient;
using System.Net.Sockets;
using ProtoBuf;
using c2g;

public class make_C210c_ChangeArenacostCardTeam : NetworkPacket
{
	public make_C210c_ChangeArenacostCardTeam()
	{
	}

	public static NetworkPacket Make(List<int> teamMembers)
	{
		c2g.C_ChangeArenacostCardTeam.data data = new c2g.C_ChangeArenacostCardTeam.data();
		// The caller's items are added in their existing order, and an empty list leaves the field
		// empty.
		data.teamMembers.AddRange(teamMembers);
		NetworkPacket pkt = new make_C210c_ChangeArenacostCardTeam();
		pkt.Opcode = (ushort)33;
		pkt.Subcode = (ushort)12;
		pkt.SetDebugStr(CommonUtility.GetInfoPropertys(data), "c2g.C_ChangeArenacostCardTeam.data");
		try
		{
			ProtoBuf.Serializer.Serialize(pkt.RawDataStream, data);
		}
		catch
		{
		}
		return pkt;
	}
}
