/// <summary>
/// The program's hidden strings are looked up by number. Nothing here decodes them: each id stands for
/// itself, as its own digits, so a hidden string keeps one distinct text and equal ids compare equal.
/// Lookup, Decode and lsu are the one function under the names its callers use.
/// </summary>
public static class ResourceStrings
{
    public static string Lookup(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public static string Decode(int id)
    {
        return Lookup(id);
    }

    public static string lsu(int id)
    {
        return Lookup(id);
    }
}
