/*
 * Reads a positive big number from bytes, transforms it and writes it back into a byte buffer.
 * Initialize takes the byte sizes from the primary profile's bit length. ResolveChain raises the
 * value to the secondary profile modulo the primary one. ClearTail writes the value back
 * right-aligned. Initialize must run before ResolveChain or ClearTail, because they read settings
 * and endSector.
 */
using System;

/// <summary>
/// Class untuk menterjemahkan struktur bit
/// </summary>
sealed class AllocationMap
{
    private ProfileSettings settings;
    private int length;
    private int startSector;
    private int endSector;

    public AllocationMap()
    { }

    public void Initialize(bool reversed, ProfileSettings profileSettings)
    {
        settings = profileSettings;
        length = settings.GetPrimaryProfile().GetBitLength();
        SetStartSector(ComputeStartSector(length, reversed));
        SetEndSector(ComputeEndSector(length, reversed));
    }

    public int GetStartSector()
    { return startSector; }

    private void SetStartSector(int value)
    { startSector = value; }

    public int GetEndSector()
    { return endSector; }

    private void SetEndSector(int value)
    { endSector = value; }

    private static int ComputeStartSector(int value, bool reversed)
    {
        // Bit length rounded up to whole bytes, so 1024 bits gives 128; the end uses (bits - 1) /
        // 8, giving 127. Reversed swaps the two values.
        if (!reversed)
        return (value + 7) / 8;
        return (value - 1) / 8;
    }

    private static int ComputeEndSector(int value, bool reversed)
    {
        if (!reversed)
            return (value - 1) / 8;
        return (value + 7) / 8;
    }

    public BigNumber CreateChain(byte[] buffer, int offset, int count)
    {
        return new BigNumber(1, buffer, offset, count);
    }

    public int ClearTail(BigNumber chain, byte[] buffer, int offset)
    {
        // Number of leading zero bytes, so the value's last byte lands just before offset +
        // endSector. For example, an end of 127 and a 120-byte value give 7 zeros.
        int count = this.GetEndSector() - chain.GetByteLength();
        Array.Clear(buffer, offset, count);
        offset += count;
        chain.WriteTo(buffer, offset);
        return this.GetEndSector();
    }

    public BigNumber ResolveChain(BigNumber chain)
    {
        return chain.ModPow(settings.GetSecondaryProfile(), settings.GetPrimaryProfile());
    }
}
