/*
 * Builds the parameterless 0x21/0x25 request. A fresh, unfilled c2g.C_SearchLevel_PlayerInfo.data
 * is given a debug string and serialized with protobuf-net into the new packet's RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2125_SearchLevel_PlayerInfo : NetworkPacket
{
    public static NetworkPacket Make( )
    {
        c2g.C_SearchLevel_PlayerInfo.data _send_data_ = new c2g.C_SearchLevel_PlayerInfo.data() ;
        NetworkPacket packet = new make_C2125_SearchLevel_PlayerInfo();
        packet.Opcode = 0x21 ;
        packet.Subcode = 0x25 ;

        // The debug string is built from the same object that is serialized next, so the
        // description matches what gets encoded.
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_SearchLevel_PlayerInfo.data");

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
