/*
 * Wraps one Windows CNG key for block-wise transforms through the CipherAlgorithm interface.
 * Create builds an instance, and the constructor opens a storage provider and imports a key blob
 * built from the settings' two profiles. ProcessBlock then pushes one zero-padded block at a time
 * through NCryptEncrypt. All block sizes come from the primary profile's bit length, and the input
 * and output sizes swap with the encryption flag. The work buffers are allocated on the first
 * block and reused, so concurrent ProcessBlock calls on one instance would share them. Dispose
 * releases both native handles.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class CryptoHasher : CipherAlgorithm, IDisposable
{
    /// <summary>
    /// Create checks this flag first. A failed construction sets it to false, so later Create calls
    /// return null without touching the provider.
    /// </summary>
    private static bool available;

    protected NCryptNative.NCryptProviderHandle ContextHandle;

    protected NCryptNative.NCryptKeyHandle KeyHandle;

    /// <summary>
    /// The primary bit length rounded up to whole bytes; both work buffers have this size.
    /// </summary>
    protected int BlockLength;

    private int inputBlockSize;

    private int suffixLength;

    private byte[] inputBuffer;

    private byte[] outputBuffer;

    private bool buffersReady;

    protected CryptoHasher(bool forEncryption, ProfileSettings settings)
    {
        if (settings == null)
        {
            throw new ArgumentNullException(ResourceStrings.blt(1964385145));
        }

        // All three sizes derive from this bit count. For example, 1024 bits give BlockLength 128,
        // and for encryption InputBlockSize 127 with SuffixLength 128; decryption swaps the last
        // two.
        int keyBits = settings.GetPrimaryProfile()
            .GetBitLength();
        BlockLength = GetBlockLength(keyBits);
        SetInputBlockSize(GetInputBlockSize(keyBits, forEncryption));
        SetSuffixLength(GetSuffixLength(keyBits, forEncryption));
        // The provider handle must be open before the import below, which takes it as the target.
        NCryptNative.ThrowIfFailed(NCryptNative.NCryptOpenStorageProvider(out ContextHandle, ResourceStrings.blt(1964385096), 0u));
        string blobType;
        // GetProviderName returns the key blob itself and sets blobType through its out parameter.
        byte[] keyBlob = GetProviderName(settings, out blobType);
        NCryptNative.ThrowIfFailed(NCryptNative.NCryptImportKey(ContextHandle, IntPtr.Zero, blobType, IntPtr.Zero, out KeyHandle, keyBlob, keyBlob.Length, 64u));
    }

    static CryptoHasher()
    {
    }

    /// <summary>
    /// Returns null instead of throwing, both when the flag is false and when construction fails,
    /// so callers must check for null.
    /// </summary>
    public static CryptoHasher Create(bool forEncryption, ProfileSettings settings)
    {
        if (!available)
        {
            return null;
        }

        CryptoHasher hasher = null;
        try
        {
            hasher = new CryptoHasher(forEncryption, settings);
        }
        catch
        {
            hasher?.Dispose();
            available = false;
            return null;
        }

        return hasher;
    }

    public int InputBlockSize
    {
        get { return inputBlockSize; }
    }

    private void SetInputBlockSize(int size)
    {
        inputBlockSize = size;
    }

    public int SuffixLength
    {
        get { return suffixLength; }
    }

    int CipherAlgorithm.InputBlockSize()
    {
        return InputBlockSize;
    }

    /// <summary>
    /// Reports SuffixLength, the number of bytes ProcessBlock writes for each block.
    /// </summary>
    int CipherAlgorithm.OutputBlockSize()
    {
        return SuffixLength;
    }

    int CipherAlgorithm.TransformBlock(byte[] input, int offset, int count, byte[] output, int start)
    {
        return ProcessBlock(input, offset, count, output, start);
    }

    private void SetSuffixLength(int length)
    {
        suffixLength = length;
    }

    /// <summary>
    /// For encryption the input is one byte shorter than the key size, and for decryption it is the
    /// full size; 2048 bits give 255 and 256.
    /// </summary>
    private static int GetInputBlockSize(int keyBits, bool forEncryption)
    {
        if (!forEncryption)
        {
            return (keyBits + 7) / 8;
        }

        return (keyBits - 1) / 8;
    }

    /// <summary>
    /// Mirrors GetInputBlockSize, so one mode's output length equals the other mode's input length.
    /// </summary>
    private static int GetSuffixLength(int keyBits, bool forEncryption)
    {
        if (!forEncryption)
        {
            return (keyBits - 1) / 8;
        }

        return (keyBits + 7) / 8;
    }

    private static int GetBlockLength(int keyBits)
    {
        return (keyBits + 7) / 8;
    }

    /// <summary>
    /// Allocated once, on the first block; BlockLength is fixed at construction, so the sizes never
    /// change afterwards.
    /// </summary>
    private void EnsureBuffers()
    {
        if (!buffersReady)
        {
            inputBuffer = new byte[BlockLength];
            outputBuffer = new byte[BlockLength];
            buffersReady = true;
        }
    }

    public int ProcessBlock(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset)
    {
        EnsureBuffers();
        byte[] block = inputBuffer;
        // Shorter input is right-aligned: the leading padding bytes are zeroed and the data is
        // copied after them, so no bytes from an earlier block remain. For example, 100 bytes fill
        // positions 28 to 127 of a 128-byte block. inputLength must not exceed BlockLength.
        int padding = block.Length - inputLength;
        if (padding > 0)
        {
            Array.Clear(block, 0, padding);
        }

        Buffer.BlockCopy(input, inputOffset, block, padding, inputLength);
        int length, start, written;
        // The whole block is passed whatever inputLength was, and written reports how many bytes
        // came back.
        NCryptNative.ThrowIfFailed(NCryptNative.NCryptEncrypt(KeyHandle, block, block.Length, IntPtr.Zero, outputBuffer, BlockLength, out written, 65));
        length = SuffixLength;
        // Only the last SuffixLength bytes are kept: with 128 bytes written and SuffixLength 127,
        // the copy starts at byte 1.
        start = written - length;
        Buffer.BlockCopy(outputBuffer, start, output, outputOffset, length);
        return length;
    }

    protected byte[] GetProviderName(ProfileSettings settings, out string blobType)
    {
        blobType = ResourceStrings.blt(1964385086);
        return BuildHeaderBlob(settings);
    }

    /// <summary>
    /// The layout is a KeyBlob header, then the secondary profile's bytes, then the primary
    /// profile's bytes. With an H-byte header, a 3-byte secondary and a 128-byte primary, the blob
    /// is H + 131 bytes, with the secondary at H and the primary at H + 3.
    /// </summary>
    protected static byte[] BuildHeaderBlob(ProfileSettings settings)
    {
        int headerSize = Marshal.SizeOf(typeof(NCryptNative.KeyBlob));
        byte[] blob = new byte[headerSize
                               + settings.GetSecondaryProfile()
                                   .GetByteLength()
                               + settings.GetPrimaryProfile()
                                   .GetByteLength()];
        // The header fields copy the profile sizes: keyLength is the primary bit length, blockSize
        // the secondary byte length and dataLength the primary byte length.
        WriteHeader(new NCryptNative.KeyBlob { flags = 826364754u, keyLength = settings.GetPrimaryProfile()
                    .GetBitLength(), blockSize = settings.GetSecondaryProfile()
                    .GetByteLength(), dataLength = settings.GetPrimaryProfile()
                    .GetByteLength() }, blob, 0);
        {
            int offset = headerSize;
            // The value WriteTo returns is added to offset, so the primary profile starts right
            // after the secondary one.
            offset += settings.GetSecondaryProfile()
                .WriteTo(blob, offset);
            offset += settings.GetPrimaryProfile()
                .WriteTo(blob, offset);
            return blob;
        }
    }

    protected static void WriteHeader(NCryptNative.KeyBlob header, byte[] buffer, int offset)
    {
        // Copies the header's marshalled bytes into buffer at offset, but first checks that they
        // fit.
        int size = Marshal.SizeOf((object)header);
        if (offset + size > buffer.Length)
        {
            throw new ArgumentException(ResourceStrings.blt(1964385034));
        }

        try
        {
        }
        finally
        {
            IntPtr pointer = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr((object)header, pointer, false);
            Marshal.Copy(pointer, buffer, offset, size);
            // DestroyStructure releases anything StructureToPtr allocated for the structure's
            // fields before the block itself is freed.
            Marshal.DestroyStructure(pointer, typeof(NCryptNative.KeyBlob));
            Marshal.FreeHGlobal(pointer);
        }
    }

    /// <summary>
    /// Each handle is set to null after disposal, so a second Dispose call does nothing.
    /// </summary>
    public void Dispose()
    {
        if (ContextHandle != null)
        {
            ContextHandle.Dispose();
            ContextHandle = null;
        }

        if (KeyHandle != null)
        {
            KeyHandle.Dispose();
            KeyHandle = null;
        }
    }
}
