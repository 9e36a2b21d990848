internal static class ResetHelper {
    /// <summary>
    /// Never assigned, so it keeps the default 0 and every Reset writes zero.
    /// </summary>
    private static int zeroValue;
    private static int lastValue;
    static ResetHelper() {
    }
    public static void Reset(ref byte value) {
        value = (byte)zeroValue;
        lastValue = value;
    }
    public static void Reset(ref int value) {
        value = zeroValue;
        lastValue = value;
    }
    public static void Reset(ref long value) {
        value = zeroValue;
        lastValue = (int)value;
    }
    public static void Reset(ref char value) {
        value = (char)zeroValue;
        lastValue = value;
    }
    /// <summary>
    /// Array.Clear throws when index or length falls outside the array.
    /// </summary>
    public static void Reset(System.Array values, int index, int length) {
        System.Array.Clear(values, index, length);
    }
    public static void Reset(System.Array values) {
        // Clears all Length elements in flattened order, which covers the whole array for any
        // rank; a null array throws here.
        Reset(values, 0, values.Length);
    }
}
