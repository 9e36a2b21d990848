/// <summary>
/// Wraps an AllocationMap set up from the encrypt flag and key. The constructor reads the input and
/// output block sizes from it once. TransformBlock passes the input span through CreateChain, then
/// ResolveChain, then ClearTail, which writes into output at start and supplies the returned count.
/// </summary>
internal sealed class BlockCipherTransform : CipherAlgorithm
{
    private AllocationMap encryption;
    private readonly int inputBlockSize;
    private readonly int outputBlockSize;
    public BlockCipherTransform(bool encrypt, ProfileSettings key)
    {
        encryption = new AllocationMap();
        encryption.Initialize(encrypt, key);
        inputBlockSize = encryption.GetStartSector();
        outputBlockSize = encryption.GetEndSector();
    }

    [System.Runtime.CompilerServices.SpecialName]
    public int InputBlockSize()
    {
        return inputBlockSize;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public int OutputBlockSize()
    {
        return outputBlockSize;
    }

    public int TransformBlock(byte[] input, int offset, int count, byte[] output, int start)
    {
        BigNumber result = encryption.CreateChain(input, offset, count);
        BigNumber result2 = encryption.ResolveChain(result);

        return encryption.ClearTail(result2, output, start);
    }
}
