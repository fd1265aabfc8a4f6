/*
 * Wraps the ncrypt.dll calls for opening a key storage provider, importing a key blob into it and
 * encrypting with the resulting key, along with safe handle types that free each native object
 * through NCryptFreeObject. A provider handle from NCryptOpenStorageProvider feeds
 * NCryptImportKey, whose key handle then feeds NCryptEncrypt. Each native call returns a status
 * that ThrowOnError converts into an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.Win32.SafeHandles;

/// <summary>
/// Native calls to the Windows key storage provider.
/// </summary>
internal static class NCryptInterop
{
    [DllImport("ncrypt.dll", EntryPoint = "NCryptFreeObject")]
    public static extern uint NCryptFreeObject(nint handle);

    [DllImport("ncrypt.dll", EntryPoint = "NCryptEncrypt")]
    public static extern uint NCryptEncrypt(SafeKeyHandle key, [MarshalAs(UnmanagedType.LPArray)] byte[] input, int inputSize, nint paddingInfo, [MarshalAs(UnmanagedType.LPArray)] byte[] output, int outputSize, out int result, int flags);

    [DllImport("ncrypt.dll", EntryPoint = "NCryptImportKey", CharSet = CharSet.Unicode)]
    public static extern uint NCryptImportKey(SafeProviderHandle provider, nint importKey, string blobType, nint parameterList, out SafeKeyHandle key, [MarshalAs(UnmanagedType.LPArray)] byte[] data, int dataSize, uint flags);

    [DllImport("ncrypt.dll", EntryPoint = "NCryptOpenStorageProvider", CharSet = CharSet.Unicode)]
    public static extern uint NCryptOpenStorageProvider(out SafeProviderHandle provider, string providerName, uint flags);

    /// <summary>
    /// Throws when the status is not zero.
    /// </summary>
    /// <param name="status">Status returned by a native call.</param>
    public static void ThrowOnError(uint status)
    {
        if (status != 0u)
        {
            // The message holds only the status in decimal, so callers must map codes to meanings
            // themselves.
            throw new InvalidOperationException(status.ToString());
        }
    }

    /// <summary>
    /// Handle of a key storage provider.
    /// </summary>
    [SecurityCritical]
    public sealed class SafeProviderHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        /// <summary>
        /// Passing true makes this wrapper own the native object, so releasing the handle frees it.
        /// </summary>
        public SafeProviderHandle() : base(true)
        {
        }

        public override bool IsInvalid
        {
            // Only zero counts as invalid here, so a handle value of -1 is still passed to
            // NCryptFreeObject on release.
            get { return handle == IntPtr.Zero; }
        }

        protected override bool ReleaseHandle()
        {
            // A nonzero status from the free call makes the release report failure instead of
            // throwing.
            return NCryptFreeObject(handle) == 0u;
        }
    }

    /// <summary>
    /// Handle of a key.
    /// </summary>
    [SecurityCritical]
    public sealed class SafeKeyHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public SafeKeyHandle() : base(true)
        {
        }

        public override bool IsInvalid
        {
            get { return handle == IntPtr.Zero; }
        }

        protected override bool ReleaseHandle()
        {
            return NCryptFreeObject(handle) == 0u;
        }
    }

    public struct BufferDescriptor
    {
        public uint Version;

        public int Count;

        public int Offset;

        public int Length;

        public int Capacity;

        public int Reserved;
    }
}
