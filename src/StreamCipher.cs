/*
 * XORs each byte of data in place with key[1], the previous input byte plus 3 (seed-derived for
 * the first byte) and a pseudo-random byte, then returns that same array; key needs at least three
 * bytes.
 */
using System;

#region utility classes
internal static class StreamCipher
{
    public static byte[] ApplyKeyStream(byte[] key, byte[] data)
    {
        byte byte_key = key[1];
        int data_length = data.Length;
        byte head = (byte)(data_length + 11 ^ byte_key + 7);
        uint rands2 = ((uint)(key[0] | key[2] << 8)) + ((uint)head << 3);
        UInt16 rands = 0;
        for (int i = 0; i < data_length; i++)
        {
            // Each generator step yields 16 bits that serve two bytes: the low half on even
            // indices, then the high half on odd ones.
            if ((i & 1) == 0)
            {
                rands2 = rands2 * 214013 + 2531011;
                rands = (UInt16)((rands2) >> 16);

            }
            byte mark = (byte)rands;

            rands = (UInt16)(rands >> 8);
            byte temp = data[i];
            data[i] = (byte)(temp ^ byte_key ^ (head + 3) ^ mark);
            head = temp;
        }
        return data;
    }
}
#endregion
