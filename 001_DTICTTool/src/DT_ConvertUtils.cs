using System;
using System.Text;

/// <summary>
/// Conversions between strings and the byte buffers that the driver and the encryption take
/// (one byte per character, Latin-1).
/// </summary>
public class DT_ConvertUtils
{
    static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

    public static byte[] ConvertStringToByteArray(string text)
    {
        return Latin1.GetBytes(text ?? "");
    }

    /// <summary>The first length bytes, up to the first 0 byte.</summary>
    public static string ConvertByteArrayToString(byte[] buffer, uint length)
    {
        int end = (int)Math.Min(length, (uint)buffer.Length);
        int zero = Array.IndexOf(buffer, (byte)0, 0, end);
        return Latin1.GetString(buffer, 0, zero < 0 ? end : zero);
    }

    public static string ByteArrayToHexString(byte[] buffer)
    {
        StringBuilder sb = new StringBuilder(buffer.Length * 2);
        foreach (byte b in buffer) sb.Append(b.ToString("X2"));
        return sb.ToString();
    }

    public static byte[] HexToByteArray(string hex)
    {
        byte[] result = new byte[hex.Length / 2];
        for (int i = 0; i < result.Length; i++)
            result[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
        return result;
    }

    public static uint ConvertBoolToUint(bool value)
    {
        return value ? 1u : 0u;
    }
}
