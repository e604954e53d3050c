/*
 * The game's MD5 helpers: the digest of UTF-8 text or of a file, as lowercase hex cut to a length
 * or as a uint made of the digest's first four bytes.
 */
using System;
using System.IO;
using System.Text;

public static class MD5
{
    public static string GetMD5String(string str, int maxLength)
    {
        StringBuilder sb = new StringBuilder();
        foreach (byte b in Hash(Encoding.UTF8.GetBytes(str)))
        {
            sb.Append(b.ToString("x2"));
        }

        return sb.ToString(0, Math.Max(0, Math.Min(maxLength, sb.Length)));
    }

    public static uint GetMD5FromString(string str)
    {
        return BitConverter.ToUInt32(Hash(Encoding.UTF8.GetBytes(str)), 0);
    }

    public static uint GetMD5FromFile(string path)
    {
        return BitConverter.ToUInt32(Hash(File.ReadAllBytes(path)), 0);
    }

    private static byte[] Hash(byte[] data)
    {
        using (var md5 = System.Security.Cryptography.MD5.Create())
        {
            return md5.ComputeHash(data);
        }
    }
}
