/*
 * Builds and forwards to a block transform for one key and direction, creating it only when first
 * needed. Block sizes are fixed in the constructor from the key's primary profile bit length. The
 * underlying CipherAlgorithm is only built on the first TransformBlock: CryptoHasher.Create is
 * tried, and if it returns null a BlockCipherTransform is used instead. Dispose releases that
 * inner transform when it is disposable.
 */
using System;

internal sealed class Cipher : CipherAlgorithm, IDisposable
{
    private readonly ProfileSettings key;
    private readonly bool encrypt;
    private readonly int inputBlockSize;
    private readonly int outputBlockSize;
    private CipherAlgorithm crypt;
    private bool isConfiguringCrypto;
    private readonly object ctx = new object();
    public Cipher(bool encrypt, ProfileSettings key)
    {
        this.key = key;
        this.encrypt = encrypt;
        int blockSize = key.GetPrimaryProfile().GetBitLength();
        inputBlockSize = ComputeInputBlockSize(blockSize, encrypt);
        outputBlockSize = ComputeOutputBlockSize(blockSize, encrypt);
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

    /// <summary>
    /// Encrypting takes one byte fewer than the key's rounded-up byte size, and decrypting takes
    /// the full size. For 2048 bits that is 255 and 256 bytes; for 2049 bits it is 256 and 257.
    /// </summary>
    private static int ComputeInputBlockSize(int blockSize, bool encrypt)
    {
        if (!encrypt)
        {
            return (blockSize + 7) / 8;
        }
        return (blockSize - 1) / 8;
    }

    private static int ComputeOutputBlockSize(int blockSize, bool encrypt)
    {
        if (!encrypt)
        {
            return (blockSize - 1) / 8;
        }
        return (blockSize + 7) / 8;
    }

    public int TransformBlock(byte[] input, int offset, int count, byte[] output, int start)
    {
        EnsureInitialized();
        return crypt.TransformBlock(input, offset, count, output, start);
    }

    private void EnsureInitialized()
    {
        if (isConfiguringCrypto)
        {
            return;
        }
        Object obj = ctx;
        System.Threading.Monitor.Enter(obj);
        try
        {
            // Checked again under the lock so that a thread which waited on ctx does not build a
            // second transform.
            if (isConfiguringCrypto)
            {
                return;
            }
            crypt = CryptoHasher.Create(encrypt, key);
            if (crypt == null)
            {
                crypt = new BlockCipherTransform(encrypt, key);
            }
            // Despite its name, true means crypt has been built. It is never reset, so later calls
            // skip the lock.
            isConfiguringCrypto = true;
        }
        finally
        {
            System.Threading.Monitor.Exit(obj);
        }
    }

    public void Dispose()
    {
        IDisposable disposable;
        if ((disposable = crypt as IDisposable) != null)
        {
            disposable.Dispose();
            crypt = null;
        }
    }
}
