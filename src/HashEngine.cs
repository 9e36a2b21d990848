/*
 * Computes a SHA-1 digest incrementally. Input bytes are gathered four at a time into big-endian
 * words, sixteen words fill a block in _w, and ProcessBlock mixes each full block into the five
 * chaining words _A to _E. Callers feed data with UpdateByte or UpdateBytes in any mix, then call
 * WriteDigest, which pads, appends the length, writes 20 bytes and resets the engine for reuse.
 * Clone and CopyFrom take a deep copy of the whole running state, so a shared prefix can be hashed
 * once and then continued in several copies.
 */
using System;
using System.Security.Cryptography;

internal sealed class HashEngine
{
    /// <summary>
    /// Holds the bytes of a word that is not yet complete; it is four long after construction or
    /// copying, and _datalen says how many of them are filled (0 to 3 between calls).
    /// </summary>
    byte[] _data;
    private int _datalen;

    /// <summary>
    /// Counts input bytes, not bits; Finish turns it into a bit count with a left shift of three
    /// before storing the length.
    /// </summary>
    private long _bitlen;
    /// <summary>
    /// Chaining values: Reset sets them to the initial constants, and every processed block adds to
    /// them.
    /// </summary>
    private uint _A, _B, _C, _D, _E;

    /// <summary>
    /// Message schedule: slots 0 to 15 receive input words, and ProcessBlock expands slots 16 to 79
    /// from them.
    /// </summary>
    private uint[] _w = new uint[80]; // the hash block
    /// <summary>
    /// Next free slot in _w[0..15]; when it reaches 16 ProcessBlock runs and sets it back to zero.
    /// </summary>
    private int _j; // internal count

    public HashEngine()
    {
        _data = new byte[4];
        Reset();
    }

    /// <summary>
    /// Builds an independent copy of another engine through CopyState; the field initializer has
    /// already allocated _w by the time CopyState fills it.
    /// </summary>
    public HashEngine(HashEngine sha1Internal)
    {
        this.CopyState(sha1Internal);
    }

    public void UpdateByte(byte data)
    {
        _data[_datalen++] = data;
        if (_datalen == _data.Length)
        {
            AddWord(_data, 0);
            _datalen = 0;
        }
        _bitlen++;
    }

    public void UpdateBytes(byte[] data, int offset, int length)
    {
        // A negative length is treated as zero, so nothing is read and the byte count does not
        // change.
        length = Math.Max(0, length);

        int i = 0;

        // First tops up a partly filled word from the caller's bytes, stopping as soon as the word
        // completes so the rest can be read straight from the caller's array.
        if (_datalen > 0)
            while (i < length)
            {
                _data[_datalen++] = data[offset + i++];
                if (_datalen == 4)
                {
                    AddWord(_data, 0);
                    _datalen = 0;
                    break;
                }
            }

        // Rounds the remaining count down to a multiple of four; for example, 11 remaining bytes
        // give 8, read as two whole words without copying through _data.
        int fastLength = (length - i) & ~(4 - 1);

        for (int e = i + fastLength; i < e; i += 4)
            AddWord(data, offset + i);

        // The one to three leftover bytes wait in _data for later input or for Finish.
        while (i < length)
            _data[_datalen++] = data[offset + i++];

        _bitlen += ((uint)length);
    }

    public void Finish()
    {
        // Captured before padding, because the UpdateByte calls below also raise the count.
        long bits = _bitlen << 3;

        UpdateByte((byte)0x80);

        // Pads only to the next word boundary; the words after _j in the block are already zero
        // because ProcessBlock and Reset clear _w[0..15].
        while (_datalen != 0)
            UpdateByte((byte)0);

        // Example: after 56 bytes _j is 14; the 0x80 word makes it 15, so AppendLength first
        // processes that block and puts the length into a fresh, zeroed one.
        AppendLength(bits);
        ProcessBlock();
    }

    public int GetInputBlockSize()
    {
        return 64;
    }

    private void CopyState(HashEngine sha1)
    {
        _data = new byte[sha1._data.Length];
        Buffer.BlockCopy(sha1._data, 0, _data, 0, sha1._data.Length);
        _datalen = sha1._datalen;

        _bitlen = sha1._bitlen;
        _A = sha1._A;
        _B = sha1._B;
        _C = sha1._C;
        _D = sha1._D;
        _E = sha1._E;
        Array.Copy(sha1._w, 0, _w, 0, sha1._w.Length);
        _j = sha1._j;
    }

    public int GetHashSize()
    {
        return 20;
    }

    /// <summary>
    /// Reads the four bytes at offset as one big-endian word into the current block, and compresses
    /// the block once it holds sixteen words.
    /// </summary>
    public void AddWord(byte[] data, int offset)
    {
        _w[_j++] = LoadBigEndian(data, offset);
        if (_j == 16)
            ProcessBlock();
    }

    /// <summary>
    /// Writes the 64-bit bit length into the last two words, high half first; if word 14 is already
    /// taken, the current block is processed first.
    /// </summary>
    public void AppendLength(long value)
    {
        if (_j > 14)
            ProcessBlock();
        _w[14] = (uint)(value >> 32);
        _w[15] = (uint)value;
    }

    /// <summary>
    /// Because Reset runs after the output is written, the engine starts a new message at once; the
    /// caller's buffer needs 20 bytes free from offset.
    /// </summary>
    public int WriteDigest(byte[] rgbHash, int offset)
    {
        Finish();
        StoreBigEndian(_A, rgbHash, offset);
        StoreBigEndian(_B, rgbHash, offset + 4);
        StoreBigEndian(_C, rgbHash, offset + 8);
        StoreBigEndian(_D, rgbHash, offset + 12);
        StoreBigEndian(_E, rgbHash, offset + 16);
        Reset();
        return 20;
    }

    public void Reset()
    {
        _bitlen = 0;
        _datalen = 0;
        Array.Clear(_data, 0, _data.Length);
        this._A = 0x67452301;
        this._B = 0xefcdab89;
        this._C = 0x98badcfe;
        this._D = 0x10325476;
        this._E = 0xc3d2e1f0;
        _j = 0;
        Array.Clear(_w, 0, _w.Length);
    }

    // Message digest round steps - did not merge A..E rotations (saves ins?) because
    // if (in some language) you do not have a rotate instruction you'll end up
    // with 10 shifts instead of only 5 (+5 caching) [and this code doesn't assume a rotate instruction]
    private static uint F(uint B, uint C, uint D)
    {
        return (B & C) | ((~B) & D);
    }

    private static uint G(uint B, uint C, uint D)
    {
        return B ^ C ^ D;
    }

    private static uint H(uint B, uint C, uint D)
    {
        return (B & C) | (B & D) | (C & D);
    }

    private void ProcessBlock()
    {
        // The first 16 words are already loaded
        // update the rest (16 .. 79)
        for (int t = 16; t < 80; t++)
        {
            // Each new word is the XOR of four earlier words, rotated left by one bit.
            uint x = (_w[t - 3] ^ _w[t - 8] ^ _w[t - 14] ^ _w[t - 16]);
            _w[t] = ((x << 1) | (x >> (32 - 1)));
        }

        // access to this[xx] / array[n] is slower than a local variable
        // but faster than passing those values as parameter
        uint a = _A;
        uint b = _B;
        uint c = _C;
        uint d = _D;
        uint e = _E;

        int iOffset = 0;
        // Each pass performs five steps with the register roles shifted by one, so four passes
        // make the twenty steps of a stage and leave the variables back in their usual roles; the
        // four stages together use all 80 schedule words.
        for (int i = 0; i < 4; i++)
        {
            e += ((a << 5) | (a >> (32 - 5))) + F(b, c, d) + _w[iOffset++] + 0x5A827999;
            b = ((b << 30) | (b >> (32 - 30)));

            d += ((e << 5) | (e >> (32 - 5))) + F(a, b, c) + _w[iOffset++] + 0x5A827999;
            a = ((a << 30) | (a >> (32 - 30)));

            c += ((d << 5) | (d >> (32 - 5))) + F(e, a, b) + _w[iOffset++] + 0x5A827999;
            e = ((e << 30) | (e >> (32 - 30)));

            b += ((c << 5) | (c >> (32 - 5))) + F(d, e, a) + _w[iOffset++] + 0x5A827999;
            d = ((d << 30) | (d >> (32 - 30)));

            a += ((b << 5) | (b >> (32 - 5))) + F(c, d, e) + _w[iOffset++] + 0x5A827999;
            c = ((c << 30) | (c >> (32 - 30)));
        }

        for (int i = 0; i < 4; i++)
        {
            e += ((a << 5) | (a >> (32 - 5))) + G(b, c, d) + _w[iOffset++] + 0x6ED9EBA1;
            b = ((b << 30) | (b >> (32 - 30)));

            d += ((e << 5) | (e >> (32 - 5))) + G(a, b, c) + _w[iOffset++] + 0x6ED9EBA1;
            a = ((a << 30) | (a >> (32 - 30)));

            c += ((d << 5) | (d >> (32 - 5))) + G(e, a, b) + _w[iOffset++] + 0x6ED9EBA1;
            e = ((e << 30) | (e >> (32 - 30)));

            b += ((c << 5) | (c >> (32 - 5))) + G(d, e, a) + _w[iOffset++] + 0x6ED9EBA1;
            d = ((d << 30) | (d >> (32 - 30)));

            a += ((b << 5) | (b >> (32 - 5))) + G(c, d, e) + _w[iOffset++] + 0x6ED9EBA1;
            c = ((c << 30) | (c >> (32 - 30)));
        }

        for (int i = 0; i < 4; i++)
        {
            e += ((a << 5) | (a >> (32 - 5))) + H(b, c, d) + _w[iOffset++] + 0x8F1BBCDC;
            b = ((b << 30) | (b >> (32 - 30)));

            d += ((e << 5) | (e >> (32 - 5))) + H(a, b, c) + _w[iOffset++] + 0x8F1BBCDC;
            a = ((a << 30) | (a >> (32 - 30)));

            c += ((d << 5) | (d >> (32 - 5))) + H(e, a, b) + _w[iOffset++] + 0x8F1BBCDC;
            e = ((e << 30) | (e >> (32 - 30)));

            b += ((c << 5) | (c >> (32 - 5))) + H(d, e, a) + _w[iOffset++] + 0x8F1BBCDC;
            d = ((d << 30) | (d >> (32 - 30)));

            a += ((b << 5) | (b >> (32 - 5))) + H(c, d, e) + _w[iOffset++] + 0x8F1BBCDC;
            c = ((c << 30) | (c >> (32 - 30)));
        }

        for (int i = 0; i < 4; i++)
        {
            e += ((a << 5) | (a >> (32 - 5))) + G(b, c, d) + _w[iOffset++] + 0xCA62C1D6;
            b = ((b << 30) | (b >> (32 - 30)));

            d += ((e << 5) | (e >> (32 - 5))) + G(a, b, c) + _w[iOffset++] + 0xCA62C1D6;
            a = ((a << 30) | (a >> (32 - 30)));

            c += ((d << 5) | (d >> (32 - 5))) + G(e, a, b) + _w[iOffset++] + 0xCA62C1D6;
            e = ((e << 30) | (e >> (32 - 30)));

            b += ((c << 5) | (c >> (32 - 5))) + G(d, e, a) + _w[iOffset++] + 0xCA62C1D6;
            d = ((d << 30) | (d >> (32 - 30)));

            a += ((b << 5) | (b >> (32 - 5))) + G(c, d, e) + _w[iOffset++] + 0xCA62C1D6;
            c = ((c << 30) | (c >> (32 - 30)));
        }

        // Adds the block result into the chaining values; in the default unchecked context the
        // uint sums wrap modulo 2^32.
        _A += a;
        _B += b;
        _C += c;
        _D += d;
        _E += e;

        // Clearing words 0 to 15 keeps the zero-padding rule that Finish and AppendLength depend
        // on; the next block rewrites words 16 to 79 anyway.
        _j = 0;
        Array.Clear(_w, 0, 16);
    }

    private static void StoreBigEndian(uint val, byte[] hash, int hashLocation)
    {
        hash[hashLocation] = (byte)(val >> 24);
        hash[hashLocation + 1] = (byte)(val >> 16);
        hash[hashLocation + 2] = (byte)(val >> 8);
        hash[hashLocation + 3] = (byte)(val);
    }

    private static uint LoadBigEndian(byte[] data, int startIX)
    {
        return ((uint)data[startIX] << 24) |
                ((uint)data[startIX + 1] << 16) |
                ((uint)data[startIX + 2] << 8) |
                data[startIX + 3];
    }
    /// <summary>
    /// Clone returns a new engine, while CopyFrom overwrites this one with another engine's state.
    /// </summary>
    public HashEngine Clone()
    {
        return new HashEngine(this);
    }
    public void CopyFrom(HashEngine ctx)
    {
        CopyState(ctx);
    }
}
