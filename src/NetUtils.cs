/// <summary>
/// Byte-order helpers for the socket frames: integers are written and read big-endian (network
/// order), 4 bytes for an int and 8 for a long.
/// </summary>
public class NetUtils
{
    public static byte[] intToByteArray(int value)
    {
        return new byte[]
        {
            (byte)(value >> 24),
            (byte)(value >> 16),
            (byte)(value >> 8),
            (byte)value
        };
    }

    public static int byteArrayToInt(byte[] bytes)
    {
        return (bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3];
    }

    public static byte[] longToByteArray(long value)
    {
        byte[] bytes = new byte[8];
        for (int i = 7; i >= 0; i--)
        {
            bytes[i] = (byte)value;
            value >>= 8;
        }
        return bytes;
    }

    public static long byteArrayToLong(byte[] bytes)
    {
        long value = 0;
        for (int i = 0; i < 8; i++)
        {
            value = (value << 8) | bytes[i];
        }
        return value;
    }
}
