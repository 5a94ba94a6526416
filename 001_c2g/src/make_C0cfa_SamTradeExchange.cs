using System;
using CrystalNetClient;

/// <summary>
/// Builds the SamTradeExchange request: fills aid, opcode 0x0c and subcode 0xfa as the class name gives them.
/// </summary>
public class make_C0cfa_SamTradeExchange : NetworkPacket
{
	public make_C0cfa_SamTradeExchange()
	{
	}

	public static NetworkPacket Make(int aid)
	{
		c2g.C_SamTradeExchange.data form = new c2g.C_SamTradeExchange.data();
		form.aid = aid;
		NetworkPacket packet = new make_C0cfa_SamTradeExchange();
		packet.Opcode = 0x0c;
		packet.Subcode = 0xfa;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SamTradeExchange.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
