/*
 * Each member's value is only the subcode byte, from 0x54 to 0xF6 with gaps. Casting a byte that
 * is not listed still gives an enum value, and its ToString is the bare number.
 */
namespace CrystalNetClient
{
    /// <summary>
    /// Subcodes of the opcode CG_CLIENT (0x0c): each name is the opcode and subcode in hex.
    /// </summary>
    public enum ClientCGSubcodes
    {
        C0C54 = 0x54,
        C0C60 = 0x60,
        C0C61 = 0x61,
        C0C72 = 0x72,
        C0C73 = 0x73,
        C0C76 = 0x76,
        C0C7E = 0x7E,
        C0C7F = 0x7F,
        C0C80 = 0x80,
        C0C81 = 0x81,
        C0C82 = 0x82,
        C0C85 = 0x85,
        C0C86 = 0x86,
        C0C87 = 0x87,
        C0C88 = 0x88,
        C0C96 = 0x96,
        C0C97 = 0x97,
        C0C98 = 0x98,
        C0CA1 = 0xA1,
        C0CA2 = 0xA2,
        C0CA3 = 0xA3,
        C0CA4 = 0xA4,
        C0CA5 = 0xA5,
        C0CAB = 0xAB,
        C0CAC = 0xAC,
        C0CAD = 0xAD,
        C0CAE = 0xAE,
        C0CAF = 0xAF,
        C0CB0 = 0xB0,
        C0CC0 = 0xC0,
        C0CD1 = 0xD1,
        C0CD3 = 0xD3,
        C0CD4 = 0xD4,
        C0CD5 = 0xD5,
        C0CD6 = 0xD6,
        C0CD7 = 0xD7,
        C0CD8 = 0xD8,
        C0CF0 = 0xF0,
        C0CF5 = 0xF5,
        C0CF6 = 0xF6,
    }
}
