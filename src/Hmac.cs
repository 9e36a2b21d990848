/*
 * Computes HMAC over one hash engine with the standard 0x36/0x5C pads. SetKey must run first: it
 * stores engine snapshots after absorbing the outer pad and after absorbing the inner pad.
 * HashCore feeds message bytes, and HashFinal hashes the inner digest from the outer snapshot. It
 * then rewinds to the inner snapshot, so another message can follow without calling SetKey again.
 */
using System;

internal sealed class Hmac
{
	private readonly int hashSize;

	private readonly int blockSize;

	private HashEngine innerState;

	private HashEngine outerState;

	private readonly HashEngine engine = new HashEngine();

	private readonly byte[] innerPad;

	private readonly byte[] outerPad;

	public Hmac()
	{
		this.hashSize = this.engine.GetHashSize();
		this.blockSize = this.engine.GetInputBlockSize();
		this.innerPad = new byte[this.blockSize];
		// The extra hashSize bytes hold the inner digest, which HashFinal places after the outer
		// pad.
		this.outerPad = new byte[this.blockSize + this.hashSize];
	}

	public void SetKey(byte[] key)
	{
		this.engine.Reset();
		int num = key.Length;
		if (num > this.blockSize)
		{
			this.engine.UpdateBytes(key, 0, num);
			this.engine.WriteDigest(this.innerPad, 0);
			num = this.hashSize;
		}
		else
		{
			Array.Copy(key, 0, this.innerPad, 0, num);
		}
		// Zero-fills the pad past the key; a 20-byte key with a 64-byte block keeps 20 bytes and
		// clears 44.
		Array.Clear(this.innerPad, num, this.blockSize - num);
		Array.Copy(this.innerPad, 0, this.outerPad, 0, this.blockSize);
		XorPad(this.innerPad, this.blockSize, 54);
		XorPad(this.outerPad, this.blockSize, 92);
		this.outerState = this.engine.Clone();
		this.outerState.UpdateBytes(this.outerPad, 0, this.blockSize);
		this.engine.UpdateBytes(this.innerPad, 0, this.innerPad.Length);
		this.innerState = this.engine.Clone();
	}

	public int GetHashSize()
	{
		return this.hashSize;
	}

	public void HashCore(byte[] input, int offset, int length)
	{
		this.engine.UpdateBytes(input, offset, length);
	}

	public int HashFinal(byte[] output, int offset)
	{
		this.engine.WriteDigest(this.outerPad, this.blockSize);
		this.engine.CopyFrom(this.outerState);
		this.engine.UpdateBytes(this.outerPad, this.blockSize, this.engine.GetHashSize());
		int num = this.engine.WriteDigest(output, offset);
		Array.Clear(this.outerPad, this.blockSize, this.hashSize);
		this.engine.CopyFrom(this.innerState);
		return num;
	}

	private static void XorPad(byte[] buffer, int length, byte value)
	{
		for (int i = 0; i < length; i++)
		{
			buffer[i] ^= value;
		}
	}
}
