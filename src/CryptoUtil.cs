/*
 * Encrypts an integer value. The value is turned into big-endian bytes. PBKDF2 output, keyed by
 * those bytes and salted with the bytes of max, fills one input block. The value is then written
 * into the block's first eight bytes, and the block is run through the supplied CipherAlgorithm
 * into a new array of the output block size.
 */
using System;
using System.Security.Cryptography;


internal static class CryptoUtil
{
    /// <summary>
    /// Static and shared by all calls: once Rfc2898DeriveBytes has thrown, later derivations go
    /// straight to Pbkdf2KeyDerivation.
    /// </summary>
    private static bool recognized;
    static CryptoUtil()
    {
    }

    public static byte[] Encrypt(Object v, UInt64 max, CipherAlgorithm oaep)
    {
        return EncryptBytes(ToByteArray(v), ToByteArray(max), oaep);
    }
    public static byte[] EncryptBytes(byte[] v, byte[] max, CipherAlgorithm oaep)
    {
        // Four-byte values (int, uint) get 200 iterations, and eight-byte values (long, ulong) get
        // one.
        int iterations = calculateIterations(v.Length);

        byte[] pwd = calculatePassword(v, max, oaep.InputBlockSize(), iterations);

        // The value is right-aligned within the first eight bytes. A 4-byte int lands at 4..7 with
        // 0..3 zeroed, and an 8-byte long fills 0..7.
        Array.Clear(pwd, 0, 8);
        Buffer.BlockCopy(v, 0, pwd, 8 - v.Length, v.Length);

        byte[] result = new byte[oaep.OutputBlockSize()];

        oaep.TransformBlock(pwd, 0, pwd.Length, result, 0);

        return result;
    }

    private static byte[] calculatePassword(byte[] pwd, byte[] salt, int num, int iterations)
    {
        byte[] ret = null;
        if (!recognized)
        {
            try
            {
                ret = new Rfc2898DeriveBytes(pwd, salt, iterations).GetBytes(num);
            }
            catch
            {
                recognized = true;
            }
        }
        if (ret == null)
        {
            ret = new Pbkdf2KeyDerivation(pwd, salt, iterations).DeriveBytes(num);
        }

        return ret;
    }

    private static int calculateIterations(int v)
    {
        if (v < 8)
        {
            return 200;
        }
        return 1;
    }

    public static byte[] ToByteArray(Object v)
    {
        switch (v)
        {
            // Matches on the boxed type. The uint, long and ulong arms call the private typed
            // overloads below, not this method again. Each overload writes the most significant
            // byte first, so 0x01020304 becomes {1, 2, 3, 4}; any other type throws.
            case int i:
                return convert(i);
            case uint ui:
                return ToByteArray(ui);
            case long l:
                return ToByteArray(l);
            case ulong ul:
                return ToByteArray(ul);
            default:
                throw new InvalidOperationException();
        }
    }

    private static byte[] convert(int v)
    {
        byte[] ret = { 0, 0, 0, (byte)v };
        ret[2] = (byte)(v >> 8);
        ret[1] = (byte)(v >> 16);
        ret[0] = (byte)(v >> 24);
        return ret;
    }

    private static byte[] ToByteArray(uint v)
    {
        byte[] ret = { 0, 0, 0, (byte)v };
        ret[2] = (byte)(v >> 8);
        ret[1] = (byte)(v >> 16);
        ret[0] = (byte)(v >> 24);
        return ret;
    }

    private static byte[] ToByteArray(long v)
    {
        byte[] ret = new byte[8];
        ret[7] = (byte)v;
        ret[6] = (byte)(v >> 8);
        ret[5] = (byte)(v >> 16);
        ret[4] = (byte)(v >> 24);
        ret[3] = (byte)(v >> 32);
        ret[2] = (byte)(v >> 40);
        ret[1] = (byte)(v >> 48);
        ret[0] = (byte)(v >> 56);
        return ret;
    }

    private static byte[] ToByteArray(ulong v)
    {
        byte[] ret = new byte[8];
        ret[7] = (byte)v;
        ret[6] = (byte)(v >> 8);
        ret[5] = (byte)(v >> 16);
        ret[4] = (byte)(v >> 24);
        ret[3] = (byte)(v >> 32);
        ret[2] = (byte)(v >> 40);
        ret[1] = (byte)(v >> 48);
        ret[0] = (byte)(v >> 56);
        return ret;
    }
}
