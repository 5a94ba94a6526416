/*
 * Builds the 0x21/0x21 request with an empty c2g.C_SearchLevel_OpenNewLevel.data body. The message
 * is created, the packet is tagged and given a debug string, and then the message is serialized
 * with protobuf-net into the packet's RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2121_SearchLevel_OpenNewLevel : NetworkPacket
{
    public static NetworkPacket Make( )
    {
        c2g.C_SearchLevel_OpenNewLevel.data _send_data_ = new c2g.C_SearchLevel_OpenNewLevel.data() ;
        NetworkPacket packet = new make_C2121_SearchLevel_OpenNewLevel();
        // Opcode and Subcode together mirror the 2121 in the class name.
        packet.Opcode = 0x21 ;
        packet.Subcode = 0x21 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_SearchLevel_OpenNewLevel.data");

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
