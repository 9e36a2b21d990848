using System;
using System.Security;
using System.Runtime.InteropServices;

internal sealed class SecureValueBuffer : IByteStore, IDisposable
{
	private SecureString buffer = new SecureString();
	public SecureValueBuffer()
	{
	}
	public int Length
	{
		get
		{
			return this.buffer.Length;
		}
	}
	public IByteStore CreateNew()
	{
		return new SecureValueBuffer();
	}
	public void ReadByte(int index, out byte value)
	{
		if (index < 0 || index >= this.Length)
		{
			throw new System.ArgumentOutOfRangeException();
		}
		System.IntPtr pointer = System.IntPtr.Zero;
		char ch = '\0';
		try
		{
			pointer = System.Runtime.InteropServices.Marshal.SecureStringToGlobalAllocUnicode(this.buffer);
			ch = (char)System.Runtime.InteropServices.Marshal.ReadInt16(pointer, index * 2);
			value = SecureValueBuffer.Decode(ch, index);
		}
		finally
		{
			ResetHelper.Reset(ref ch);
			if (pointer != System.IntPtr.Zero)
			{
				System.Runtime.InteropServices.Marshal.ZeroFreeGlobalAllocUnicode(pointer);
			}
		}
	}
	/// <summary>
	/// Writing past the end pads the gap with encoded zero bytes: with length 2 and index 4, zeros
	/// go to positions 2 and 3, then the value goes to 4.
	/// </summary>
	public void WriteByte(int index, ref byte value)
	{
		int length = this.buffer.Length;
		while (true)
		{
			if (length > index)
			{
				this.buffer.SetAt(index, SecureValueBuffer.Encode(value, index));
				return;
			}
			if (length == index)
			{
				this.buffer.AppendChar(SecureValueBuffer.Encode(value, length));
				return;
			}
			this.buffer.AppendChar(SecureValueBuffer.Encode((byte)0, length));
			length++;
		}
	}
	private static char Encode(byte value, int index)
	{
		return (char)(value + 1);
	}
	private static byte Decode(char value, int index)
	{
		return (byte)(value - 1);
	}
	public void Clear()
	{
		this.buffer.Clear();
	}
	/// <summary>
	/// Setting buffer to null makes any later call on this instance throw.
	/// </summary>
	public void Dispose()
	{
		this.buffer.Dispose();
		this.buffer = null;
	}
}
