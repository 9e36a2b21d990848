using System;
using System.Numerics;

/// <summary>
/// A non-negative whole number read from and written as big-endian bytes.
/// </summary>
internal sealed class BigNumber
{
    private readonly BigInteger value;

    private BigNumber(BigInteger value)
    {
        this.value = value;
    }

    /// <summary>
    /// The number whose big-endian magnitude is bytes[offset .. offset + count), with the sign given.
    /// </summary>
    public BigNumber(int sign, byte[] bytes, int offset, int count)
    {
        byte[] littleEndian = new byte[count + 1];
        for (int i = 0; i < count; i++)
        {
            littleEndian[i] = bytes[offset + count - 1 - i];
        }
        value = sign < 0 ? -new BigInteger(littleEndian) : new BigInteger(littleEndian);
    }

    /// <summary>
    /// The number of bytes of the magnitude.
    /// </summary>
    public int GetByteLength()
    {
        return (GetBitLength() + 7) / 8;
    }

    /// <summary>
    /// Writes the magnitude big-endian at offset; returns the number of bytes written.
    /// </summary>
    public int WriteTo(byte[] buffer, int offset)
    {
        int length = GetByteLength();
        byte[] littleEndian = BigInteger.Abs(value).ToByteArray();
        for (int i = 0; i < length; i++)
        {
            buffer[offset + i] = littleEndian[length - 1 - i];
        }
        return length;
    }

    /// <summary>
    /// This number to the power exponent, modulo modulus.
    /// </summary>
    public BigNumber ModPow(BigNumber exponent, BigNumber modulus)
    {
        return new BigNumber(BigInteger.ModPow(value, exponent.value, modulus.value));
    }

    public int GetBitLength()
    {
        int bits = 0;
        for (BigInteger rest = BigInteger.Abs(value); rest > 0; rest >>= 1)
        {
            bits++;
        }
        return bits;
    }
}
