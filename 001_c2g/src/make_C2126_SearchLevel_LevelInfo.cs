/*
 * Builds the parameterless 0x21/0x26 request. It attaches a property dump as the debug string and
 * then encodes an empty c2g.C_SearchLevel_LevelInfo.data through protobuf-net into RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2126_SearchLevel_LevelInfo : NetworkPacket
{
    public static NetworkPacket Make( )
    {
        c2g.C_SearchLevel_LevelInfo.data _send_data_ = new c2g.C_SearchLevel_LevelInfo.data() ;
        // The packet object is an instance of this class itself, used here only as a NetworkPacket
        // carrying opcode, subcode and stream.
        NetworkPacket packet = new make_C2126_SearchLevel_LevelInfo();
        packet.Opcode = 0x21 ;
        packet.Subcode = 0x26 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_SearchLevel_LevelInfo.data");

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
