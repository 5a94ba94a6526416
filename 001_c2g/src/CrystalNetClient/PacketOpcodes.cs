namespace CrystalNetClient
{
    /// <summary>
    /// Opcodes named by the builders; CGClientC0C's requests all go on opcode 0x0c.
    /// </summary>
    public enum PacketOpcodes
    {
        CG_CLIENT = 0x0c,
    }
}
