/// <summary>
/// A block transform: InputBlockSize bytes in, OutputBlockSize bytes out per TransformBlock.
/// </summary>
internal interface CipherAlgorithm
{
    int InputBlockSize();

    int OutputBlockSize();

    int TransformBlock(byte[] input, int offset, int count, byte[] output, int start);
}
