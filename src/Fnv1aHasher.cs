/// <summary>
/// The hash by which the compiler's string switches find their case: FNV-1a over the UTF-16 code
/// units, 0 for null.
/// </summary>
public static class Fnv1aHasher
{
    public static uint ComputeHash(string text)
    {
        uint hash = 0;
        if (text != null)
        {
            hash = 2166136261u;
            foreach (char c in text)
            {
                hash = unchecked((c ^ hash) * 16777619u);
            }
        }
        return hash;
    }
}
