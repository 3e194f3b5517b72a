using System.Text;

/// <summary>
/// Encodes a password or code the way the server keeps it: each UTF-8 byte XORed with Key and
/// written as two upper-case hex digits, so "AB" gives "1B18".
/// </summary>
internal static class XorHexCodec
{
    private const byte Key = 0x5A;

    public static string XorHexEncode(string text)
    {
        StringBuilder hex = new StringBuilder();
        foreach (byte b in Encoding.UTF8.GetBytes(text))
        {
            hex.Append(((byte)(b ^ Key)).ToString("X2"));
        }
        return hex.ToString();
    }
}
