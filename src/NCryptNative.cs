/*
 * Declares Windows CNG key-storage calls from ncrypt.dll for opening a storage provider, importing
 * a key blob and encrypting with that key. Safe handles free the provider and the key through
 * NCryptFreeObject.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Runtime.InteropServices;
using System.Security;

internal static class NCryptNative
{
	[DllImport("ncrypt.dll", EntryPoint = "NCryptEncrypt")]
	public static extern uint NCryptEncrypt(NCryptKeyHandle key, [MarshalAs(UnmanagedType.LPArray)] byte[] input, int inputLength, IntPtr paddingInfo, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int outputLength, out int resultLength, int flags);

	[DllImport("ncrypt.dll", EntryPoint = "NCryptFreeObject")]
	public static extern uint NCryptFreeObject(IntPtr handle);

	[DllImport("ncrypt.dll", CharSet = CharSet.Unicode, EntryPoint = "NCryptImportKey")]
	public static extern uint NCryptImportKey(NCryptProviderHandle provider, IntPtr importKey, string blobType, IntPtr parameterList, out NCryptKeyHandle key, [MarshalAs(UnmanagedType.LPArray)] byte[] data, int dataLength, uint flags);

	[DllImport("ncrypt.dll", CharSet = CharSet.Unicode, EntryPoint = "NCryptOpenStorageProvider")]
	public static extern uint NCryptOpenStorageProvider(out NCryptProviderHandle provider, string providerName, uint flags);
	
	/// <summary>
	/// NCrypt calls return a status in which 0 means success; any other value raises
	/// InvalidOperationException carrying that status in decimal.
	/// </summary>
	public static void ThrowIfFailed(uint x)
	{
		if (x != 0)
		{
			uint num = x;
			throw new InvalidOperationException(num.ToString());
		}
	}
	
	[SecurityCritical]
	public sealed class NCryptKeyHandle : SafeHandleZeroOrMinusOneIsInvalid
	{
		public NCryptKeyHandle() : base(true)
		{}

		protected override bool ReleaseHandle()
		{
			// Release counts as successful only when NCryptFreeObject returns 0.
			return NCryptNative.NCryptFreeObject(base.handle) == 0;
		}

		public override bool IsInvalid
		{
			// Only a zero handle is invalid here, which overrides the base rule that also rejects
			// -1.
			get
			{
				return base.handle == IntPtr.Zero;
			}
		}
	}

	[SecurityCritical]
	public sealed class NCryptProviderHandle : SafeHandleZeroOrMinusOneIsInvalid
	{
		public NCryptProviderHandle() : base(true)
		{}

		protected override bool ReleaseHandle()
		{
			return NCryptNative.NCryptFreeObject(base.handle) == 0;
		}

		public override bool IsInvalid
		{
			get
			{
				return base.handle == IntPtr.Zero;
			}
		}
	}

	/// <summary>
	/// A plain struct of one uint and five int fields; if it is marshalled, its field order sets
	/// the layout.
	/// </summary>
	public struct KeyBlob
	{
		public uint flags;
		public int keyLength;
		public int blockSize;
		public int dataLength;
		public int bufferSize;
		public int reserved;
	}
}
