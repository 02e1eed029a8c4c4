/*
 * Stores a string in a file under XXTEA and reads it back. SaveFileByXXTea packs the UTF-8 bytes
 * little-endian into 32-bit words and appends the byte count as an extra word. It encrypts every
 * word with a 16-byte key derived from Key and writes the result. LoadFileByXXTea reverses each
 * step and uses the decrypted count to drop the padding. Both methods use the shared static Key,
 * so changing Key between a save and a load yields wrong text or an empty string.
 */
using System;
using System.IO;
using System.Text;

/// <summary>
/// The account file: XXTEA over the file's bytes (the text's UTF-8 length is kept in the last word).
/// </summary>
public class XXTeaFile
{
    public static string Key = "account-file-key";
    const uint Delta = 0x9E3779B9;

    public static string LoadFileByXXTea(string path)
    {
        if (!File.Exists(path))
            return string.Empty;
        uint[] v = ToUInts(File.ReadAllBytes(path), false);
        if (v.Length < 2)
            return string.Empty;
        Decrypt(v, ToUInts(KeyBytes(), false));
        // A file of 3 words holds 8 data bytes before the count word, so n must be 0 to 8. A word
        // above int.MaxValue casts to a negative n and is rejected too.
        int n = (int)v[v.Length - 1];
        if (n < 0 || n > (v.Length - 1) * 4)
            return string.Empty;
        return Encoding.UTF8.GetString(ToBytes(v), 0, n);
    }

    public static void SaveFileByXXTea(string path, string content)
    {
        string dir = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            Directory.CreateDirectory(dir);
        // Null content is saved as an empty string.
        uint[] v = ToUInts(Encoding.UTF8.GetBytes(content ?? string.Empty), true);
        Encrypt(v, ToUInts(KeyBytes(), false));
        File.WriteAllBytes(path, ToBytes(v));
    }

    static byte[] KeyBytes()
    {
        byte[] key = new byte[16];
        byte[] given = Encoding.UTF8.GetBytes(Key);
        // Key's UTF-8 bytes are truncated or zero-filled to 16 bytes, e.g. "abc" gives 3 bytes
        // then 13 zeros. ToUInts turns them into exactly four key words, matching the 0..3 index
        // used in Mx.
        Array.Copy(given, key, Math.Min(16, given.Length));
        return key;
    }

    static uint[] ToUInts(byte[] data, bool withLength)
    {
        int n = (data.Length + 3) / 4;
        // For 5 bytes with the count word: n = (5+3)/4 = 2 data words plus the count word, 3 in
        // all. Byte 4 lands in the low byte of v[1]. At least 2 words are always made.
        uint[] v = new uint[Math.Max(withLength ? n + 1 : n, 2)];
        for (int i = 0; i < data.Length; i++)
            v[i >> 2] |= (uint)data[i] << ((i & 3) << 3);
        if (withLength)
            v[v.Length - 1] = (uint)data.Length;
        return v;
    }

    static byte[] ToBytes(uint[] v)
    {
        byte[] data = new byte[v.Length * 4];
        for (int i = 0; i < data.Length; i++)
            data[i] = (byte)(v[i >> 2] >> ((i & 3) << 3));
        return data;
    }

    static uint Mx(uint sum, uint y, uint z, int p, uint e, uint[] k)
    {
        return (((z >> 5) ^ (y << 2)) + ((y >> 3) ^ (z << 4))) ^ ((sum ^ y) + (k[(p & 3) ^ e] ^ z));
    }

    static void Encrypt(uint[] v, uint[] k)
    {
        int n = v.Length - 1;
        uint z = v[n], y, sum = 0, e;
        // The round count falls as the block grows: 3 words give 6 + 52/3 = 23 rounds. Decrypt
        // starts sum at 23 × Delta, with uint wraparound, and subtracts Delta back to zero.
        for (int q = 6 + 52 / (n + 1); q > 0; q--)
        {
            sum += Delta;
            e = (sum >> 2) & 3;
            int p;
            for (p = 0; p < n; p++)
            {
                y = v[p + 1];
                z = v[p] += Mx(sum, y, z, p, e, k);
            }
            y = v[0];
            z = v[n] += Mx(sum, y, z, p, e, k);
        }
    }

    static void Decrypt(uint[] v, uint[] k)
    {
        int n = v.Length - 1;
        uint z, y = v[0], e;
        uint sum = (uint)(6 + 52 / (n + 1)) * Delta;
        while (sum != 0)
        {
            e = (sum >> 2) & 3;
            int p;
            for (p = n; p > 0; p--)
            {
                z = v[p - 1];
                y = v[p] -= Mx(sum, y, z, p, e, k);
            }
            z = v[n];
            y = v[0] -= Mx(sum, y, z, p, e, k);
            sum -= Delta;
        }
    }
}
