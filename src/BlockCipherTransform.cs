/// <summary>
/// Block sizes are read once, right after Initialize, so both stay fixed for this instance's
/// lifetime.
/// </summary>
internal sealed class BlockCipherTransform : CipherAlgorithm
{
    private AllocationMap encryption;
    private readonly int num;
    private readonly int num2;
    public BlockCipherTransform(bool encrypt, ProfileSettings key)
    {
        encryption = new AllocationMap();
        encryption.Initialize(encrypt, key);
        num = encryption.GetStartSector();
        num2 = encryption.GetEndSector();
    }

    [System.Runtime.CompilerServices.SpecialName]
    public int InputBlockSize()
    {
        return num;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public int OutputBlockSize()
    {
        return num2;
    }

    public int TransformBlock(byte[] input, int offset, int count, byte[] output, int start)
    {
        // Result comes from ClearTail, the last of three steps run in this order.
        BigNumber result = encryption.CreateChain(input, offset, count);
        BigNumber result2 = encryption.ResolveChain(result);

        return encryption.ClearTail(result2, output, start);
    }
}
