/*
 * Builds the parameterless 0x21/0x29 request. It records the debug string and then serializes an
 * empty c2g.C_SearchLevel_OpenPanel.data with protobuf-net into the packet's RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2129_SearchLevel_OpenPanel : NetworkPacket
{
    public static NetworkPacket Make( )
    {
        c2g.C_SearchLevel_OpenPanel.data _send_data_ = new c2g.C_SearchLevel_OpenPanel.data() ;
        NetworkPacket packet = new make_C2129_SearchLevel_OpenPanel();
        packet.Opcode = 0x21 ;
        // Opcode 0x21 and Subcode 0x29 mirror the 2129 in the class name.
        packet.Subcode = 0x29 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_SearchLevel_OpenPanel.data");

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
