/*
 * Derives key bytes from a password and salt with the PBKDF2 scheme, using the Hmac class as the
 * pseudo-random function. The constructor checks and copies the inputs. DeriveBytes keys the HMAC
 * with the password and fills the output one hash-sized block at a time, and Xor builds each block
 * from the salt, a block counter and the iteration count.
 */
using System;
using System.Security.Cryptography;

internal sealed class Pbkdf2KeyDerivation
{

    private byte[] _bytes, _salt;
    private int _iterations;
    private readonly byte[] _block;
    private readonly Hmac _hmacsha1 = new Hmac();

    public Pbkdf2KeyDerivation(byte[] password, byte[] salt, int iterations)
    {
        if (password == null)
            throw new ArgumentNullException("password");

        if (salt == null)
            throw new ArgumentNullException("salt");

        if (iterations < 1)
            throw new ArgumentException("iterations");

        _bytes = password.Clone() as byte[];
        _salt = salt.Clone() as byte[];
        _iterations = iterations;
        _block = new byte[_hmacsha1.GetHashSize()];
    }

    /// <summary>
    /// Computes one output block: the first HMAC covers the salt followed by the counter bytes
    /// passed in as password, and each later round hashes the previous result and XORs it into
    /// destination, so rounds equal to 1 gives just the first HMAC.
    /// </summary>
    void Xor(byte[] internalSalt, int rounds, byte[] password, byte[] destination, int position)
    {
        // initial hmac
        if (internalSalt != null)
            _hmacsha1.HashCore(internalSalt, 0, internalSalt.Length);
        _hmacsha1.HashCore(password, 0, password.Length);
        _hmacsha1.HashFinal(_block, 0);
        // store the first round
        Buffer.BlockCopy(_block, 0, destination, position, _block.Length);

        // add remaining rounds
        for (int i = 1; i < rounds; i++)
        {
            _hmacsha1.HashCore(_block, 0, _block.Length);
            _hmacsha1.HashFinal(_block, 0);
            for (int j = 0; j < _block.Length; j++)
                destination[position + j] ^= _block[j];
        }
    }

    public byte[] DeriveBytes(int cb)
    {
        byte[] result;
        int hashLength = _hmacsha1.GetHashSize();

        // Rounds up: with a 20-byte hash, cb = 32 gives 2 blocks, so 40 bytes are generated and
        // the first 32 returned; cb = 0 gives an empty array.
        int blocks = (cb + hashLength - 1) / hashLength;
        byte[] bi = new byte[ 4];
        result = new byte[hashLength * blocks];
		int pos = 0;

        // Initialize HMAC using the password
        _hmacsha1.SetKey(_bytes);

        // Generate each block needed
        for (int i = 1; i <= blocks; i++)
        {
            // increment bi (up to 2^32)
            for (int j = 4 - 1; j >= 0; j--)
                if (++bi[j] != 0)
                    break;

            // for the selected block
            Xor(_salt, _iterations, bi, result, pos);
            pos += hashLength;
        }

        // copy out requested key length
        if (cb < result.Length)
        {
            byte[] mixedArray = new byte[cb];

			Buffer.BlockCopy(result, 0, mixedArray, 0, cb);

            result = mixedArray;
        }
        return result;
    }
}
