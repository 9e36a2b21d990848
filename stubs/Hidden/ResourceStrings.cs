// Stand-in for the obfuscator's string table, whose data is not in this repository.
// It decodes nothing: every id comes back as "#" + id, so each place where a hidden
// string stands shows as such. blt, GetString and Get are three names of one table.
public static class ResourceStrings
{
    public static string GetString(int id)
    {
        return "#" + id;
    }

    public static string blt(int id)
    {
        return GetString(id);
    }

    public static string Get(int id)
    {
        return GetString(id);
    }
}
