/*
 * Base class for byte streams: subclasses supply raw reads, writes, seeking and length.
 * Single-byte reads and writes go through a one-byte buffer, and Dispose and Close both end in the
 * protected Dispose(true) hook.
 */
using System;

abstract partial class ByteStreamBase : IDisposable
{
	public abstract Boolean CanRead();

	/// <summary>
	/// Dispose() forwards here, so either call reaches Dispose(true) and skips finalization.
	/// </summary>
	public virtual void Close()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public abstract void SetLength(System.Int64 length);

	public abstract System.Int64 Seek(
		System.Int64 offset, 
		System.Int32 origin);

	public abstract void SetPosition(System.Int64 position);

	public abstract Int32 Read(Byte[] buffer, Int32 offset, Int32 count);

	public abstract void Write(Byte[] buffer, Int32 offset, Int32 count);
	protected ByteStreamBase() {}

	public void Dispose()
	{
		Close();
	}

	protected virtual void Dispose(Boolean disposing) {}

	public virtual Int32 ReadByte()
	{
		Byte[] buffer = new Byte[1];
		// A zero-byte read means end of stream, reported as -1; otherwise the byte comes back as 0
		// to 255.
		if ((Read(buffer, 0, 1)) == 0)
		{
			return -1;
		}
		else
		{
			return buffer[0];
		}
	}

	public virtual void WriteByte(Byte value)
	{
		Byte[] buffer = new Byte[1];
		buffer[0] = value;
		Write(buffer, 0, 1);
	}
}
