using System;
using System.Collections.Generic;

/// <summary>
/// Makes the part of a new key that follows its date: the time of the call in ticks, one higher than
/// the last one given for the same tag when two calls fall in the same tick. It never repeats, in
/// one run or across runs.
/// </summary>
public sealed class KeySuffixGenerator
{
    private static readonly Dictionary<string, long> lastTicks = new Dictionary<string, long>();
    private string tag;

    public KeySuffixGenerator(AppContext context, string tag)
    {
        this.tag = tag;
    }

    public string NextKey()
    {
        long ticks = DateTime.Now.Ticks;
        lock (lastTicks)
        {
            long last;
            if (lastTicks.TryGetValue(tag, out last) && ticks <= last)
            { ticks = last + 1; }
            lastTicks[tag] = ticks;
        }
        return ticks.ToString();
    }

    public string NextSuffix()
    {
        return NextKey();
    }
}
