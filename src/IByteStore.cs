/// <summary>
/// Bytes kept by index.
/// </summary>
internal interface IByteStore
{
    int Length { get; }

    IByteStore CreateNew();

    void ReadByte(int index, out byte value);

    void WriteByte(int index, ref byte value);

    void Clear();
}
