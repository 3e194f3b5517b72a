/*
 * Encrypts and decrypts strings with Rijndael in CBC mode, using a key derived from a password and
 * a fixed IV. Encrypt returns Base64 text, and Decrypt takes that text back to the original
 * string.
 */
using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using System.IO;


public sealed class StringCipher
{
    public static string Encrypt(string plainText, string password)
    {
        // The IV text is padded with NUL characters to 16 characters, filling one 16-byte block at
        // the default block size.
        byte[] iv = System.Text.Encoding.UTF8.GetBytes("#HSA1_|=2".PadRight(16, '\0'));
        byte[] data = System.Text.Encoding.UTF8.GetBytes(plainText);
        // With a null salt, the same password always yields the same 32-byte key, so Decrypt can
        // rebuild it.
        byte[] key = (new PasswordDeriveBytes(password, null)).GetBytes(32);
        RijndaelManaged rm = new RijndaelManaged();
        rm.Mode = CipherMode.CBC;
        ICryptoTransform ct = rm.CreateEncryptor(key, iv);
        MemoryStream ms = new MemoryStream();
        CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
        cs.Write(data, 0, data.Length);
        // FlushFinalBlock writes the padded last block; reading ms before this call would leave
        // that block out.
        cs.FlushFinalBlock();

        byte[] encryptedData_bs = ms.ToArray();
        ms.Close();
        cs.Close();
        return Convert.ToBase64String(encryptedData_bs);
    }

    public static string Decrypt(string cipherText, string password)
    {
        byte[] iv = Encoding.ASCII.GetBytes("#HSA1_|=2".PadRight(16, '\0'));
        byte[] data = Convert.FromBase64String(cipherText);
        byte[] key = (new PasswordDeriveBytes(password, null)).GetBytes(32);
        RijndaelManaged rm = new RijndaelManaged();
        rm.Mode = CipherMode.CBC;
        ICryptoTransform ct = rm.CreateDecryptor(key, iv);
        MemoryStream ms = new MemoryStream(data);
        CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Read);
        // Plaintext is never longer than its ciphertext, so a buffer of data.Length bytes is large
        // enough; decryptCount limits the result to the bytes actually produced.
        byte[] plainData = new byte[data.Length];
        int decryptCount = cs.Read(plainData, 0, plainData.Length);
        ms.Close();
        cs.Close();
        return Encoding.UTF8.GetString(plainData, 0, decryptCount);
    }
}
