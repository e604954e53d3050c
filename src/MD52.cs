/*
 * Hashes text with MD5 and returns the digest as 32 lowercase hex characters.
 */
using System.Text;
using System.Security.Cryptography;
public static class MD52
{
    public static string GetMD5(string data)
    {
        var md5 = new MD5CryptoServiceProvider();
        // The UTF-8 encoding decides the bytes hashed, so the same text gives the same digest
        // everywhere.
        byte[] byteOld = Encoding.UTF8.GetBytes(data);
        byte[] byteNew = md5.ComputeHash(byteOld);
        StringBuilder sb = new StringBuilder();
        foreach (byte b in byteNew)
        {
            // Two digits per byte, zero-padded: byte 10 becomes "0a".
            sb.Append(b.ToString("x2"));
        }
        return sb.ToString();
    }
}
