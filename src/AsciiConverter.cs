using System;

public sealed class AsciiConverter {

    public static string AsciiBytesToString(byte[] bytes) {
        // The text ends at the first zero byte; with none, the whole buffer is decoded.
        int length = Array.IndexOf<byte>(bytes, 0);
        if (length < 0) {
            length = bytes.Length;
        }

        return System.Text.Encoding.ASCII.GetString(bytes, 0, length);
    }

    public static string AsciiBytesToString(byte[] bytes, int length) {
        return System.Text.Encoding.ASCII.GetString(bytes, 0, length);
    }
}
