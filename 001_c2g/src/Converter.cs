using System.Security.Cryptography;
using System.Text;

public class Converter
{
    /// <summary>
    /// The SHA-256 of the text's UTF-8 bytes, as 64 lower-case hex digits.
    /// </summary>
    public static string getSHA256Hash(string _text)
    {
        byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(_text));
        StringBuilder sb = new StringBuilder(hash.Length * 2);
        foreach (byte b in hash)
        {
            sb.Append(b.ToString("x2"));
        }
        return sb.ToString();
    }
}
