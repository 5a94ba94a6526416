/*
 * Builds the parameterless 0xff/0xfe heartbeat request. After a debug string is recorded, an empty
 * c2g.C_HeartBeat.data is serialized with protobuf-net into the packet's RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_CFFFE_HeartBeat : NetworkPacket
{
    public static NetworkPacket Make( )
    {
        c2g.C_HeartBeat.data _send_data_ = new c2g.C_HeartBeat.data() ;
        NetworkPacket packet = new make_CFFFE_HeartBeat();
        // Unlike the other requests here, it uses Opcode 0xff, matching the FFFE in the class
        // name.
        packet.Opcode = 0xff ;
        packet.Subcode = 0xfe ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_HeartBeat.data");

        try
        {
            Serializer.Serialize(packet.RawDataStream, _send_data_);
        }
        catch(Exception e)
        {
        }

        return packet;
    }
}
