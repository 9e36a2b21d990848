/*
 * Chooses an IByteStore: a SecureValueBuffer is created and checked by writing, counting, reading
 * back and clearing three sample bytes. If the check fails or creation throws, a ByteBufferNode is
 * returned instead.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Windows.Forms;
using DevExpress.XtraEditors;


static class ByteStoreProbe
{
    public static IByteStore CreateVerifiedStore()
    {
        return ByteStoreProbe.TryCreateSecureStore() ?? new ByteBufferNode();
    }
    private static IByteStore TryCreateSecureStore()
    {
        // The catch filter lets ThreadAbortException and ThreadInterruptedException propagate; any
        // other exception yields null, so the caller falls back.
        try
        {
            SecureValueBuffer buffer = new SecureValueBuffer();
            if (!ByteStoreProbe.VerifyStore(buffer))
            {
                // The rejected buffer is disposed here because no caller receives it.
                buffer.Dispose();
                return null;
            }
            return buffer;
        }
        catch (Exception ex) when (!ByteStoreProbe.IsThreadAbort(ex))
        {
            return null;
        }
    }
    private static bool IsThreadAbort(Exception ex)
    {
        return ex is ThreadAbortException || ex is ThreadInterruptedException;
    }
    private static bool VerifyStore(IByteStore store)
    {
        // The samples cover the lowest byte, a value above 127, and the highest byte.
        var sample = new byte[]
        {
            0,
            130,
            255
        };
        for (var index = 0; index < sample.Length; index++)
        {
            var value = sample[index];
            store.__n23275757ef76ce8738ee9f7c(index, ref value);
        }
        // After three writes the parameterless overload must return 3.
        if (store.__n92b3bffab2fe37233de7cb25() != sample.Length)
            return false;
        for (var index = 0; index < sample.Length; index++)
        {
            byte value;
            store.__n92b3bffab2fe37233de7cb25(index, out value);
            if (value != sample[index])
                return false;
        }
        // The check passes only if the store reports 0 after Clear, so the caller gets an empty
        // store.
        store.Clear();
        return store.__n92b3bffab2fe37233de7cb25() == 0;
    }
}
