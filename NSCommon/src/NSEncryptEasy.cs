using System;
using System.Text;

namespace NSCommon
{
    /// <summary>
    /// A light reversible encoding for sending short texts (the serial number) to the vendor:
    /// the UTF-8 bytes of the text XOR-ed with the key's bytes in turn, written in Base64.
    /// Applying it to the decoded bytes with the same key gives the text back.
    /// </summary>
    public static class NSEncryptEasy
    {
        public static string Encrypt(string text, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(text ?? "");
            byte[] k = Encoding.UTF8.GetBytes(key ?? "");
            if (k.Length > 0)
                for (int i = 0; i < data.Length; i++)
                    data[i] ^= k[i % k.Length];
            return Convert.ToBase64String(data);
        }
    }
}
