/// <summary>
/// Hashes a string 32-bit FNV-1a style, XORing in each UTF-16 char and then multiplying; a null
/// string hashes to 0.
/// </summary>
internal sealed class Fnv1aHash
{
    internal static uint ComputeHash(string str)
    {
        uint num = 0U;
        if (str != null)
        {
            num = 2166136261U;
            for (int i = 0; i < str.Length; i++)
            {
                num = ((uint)str[i] ^ num) * 16777619U;
            }
        }
        return num;
    }
}
