using System;

// Stand-in for the code virtualizer's entry point, through which MainForm2 runs every one of its
// method bodies. The bodies are not in this repository; this class runs nothing and throws
// NotSupportedException naming the hidden body's key.
public static class Dispatcher
{
    public sealed class Provider
    {
        public void diu(object stream, string key, object[] args)
        {
            throw new NotSupportedException("Hidden body: " + key);
        }

        public object era(object stream, string key, object[] args)
        {
            throw new NotSupportedException("Hidden body: " + key);
        }
    }

    public static object GetResourceStream()
    {
        return null;
    }

    public static Provider GetProvider()
    {
        return new Provider();
    }
}
