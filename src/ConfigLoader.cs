using System;
using System.Collections.Generic;
/// <summary>
/// Turns a text block of "key:value" lines into a ReportOptions value, or supplies built-in
/// defaults when no text is given.
/// </summary>
internal sealed class ConfigLoader
{
    /// <summary>
    /// Shared by every instance. Each constructor replaces it, so the most recently constructed
    /// loader decides the options that all callers see.
    /// </summary>
    static public ReportOptions Options;
    /// <summary>
    /// Only set by Parse. The Read helpers scan it, so they must never run before Parse has filled
    /// it.
    /// </summary>
    string[] lines;
    public ConfigLoader()
    {
        Options = CreateDefaults();
    }
    /// <summary>
    /// text must not be null, because Parse splits it directly.
    /// </summary>
    public ConfigLoader(string text)
    {
        Options = Parse(text);
    }

    /// <summary>
    /// Returns the number after the colon on the first line that starts with key. An unparsable
    /// value and a missing key both give 0, so the two cannot be told apart.
    /// </summary>
    int ReadInt(string key)
    {
        foreach(string line in lines)
        {
            // This is a prefix match. A key that is the start of a longer key also matches that
            // longer key's line if that line comes first.
            if(line.StartsWith(key))
            {
                string[] parts = line.Split(':');
                // A line with more than one colon is skipped and the search goes on, so int,
                // string and bool values cannot contain ':'.
                if(parts.Length == 2)
                {
                    string value = parts[1];
                    int result = 0;
                    Int32.TryParse(value,out result);
                    return result;
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Uses the same first-match rule as ReadInt. The value comes back untrimmed, and a missing key
    /// gives an empty string.
    /// </summary>
    string ReadString(string key)
    {
        foreach(string line in lines)
        {
            if(line.StartsWith(key))
            {
                string[] parts = line.Split(':');
                if(parts.Length == 2)
                {
                    string value = parts[1];
                    return value;
                }
                
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// True only when the value exactly equals the looked-up resource text, using a case-sensitive
    /// comparison. Any other text, a missing key or a line with extra colons gives false.
    /// </summary>
    bool ReadBool(string key)
    {
        foreach(string line in lines)
        {
            if(line.StartsWith(key))
            {
                string[] parts = line.Split(':');
                if(parts.Length == 2)
                {
                    string value = parts[1];
                    if(value == ResourceStrings.Lookup(507014028))return true;
                    return false;
                }
                
            }
        }
        return false;
    }

    /// <summary>
    /// Unlike the other readers, the last matching line wins. A value may contain colons because
    /// only text up to the first one is cut off. Example: "key:a,b,c" gives {"a","b","c"}, "key:"
    /// gives one empty item, and no match gives an empty array, never null.
    /// </summary>
    string[] ReadList(string key)
    {
        string[] items = new string[0];
        foreach(string line in lines)
        {
            if(line.StartsWith(key))
            {
                // If the line has no colon, IndexOf returns -1, so nothing is removed and the
                // whole line is split.
                items =line.Remove(0, line.IndexOf(':') + 1).Split(',');
                
            }
        }
        return items;
    }
    /// <summary>
    /// Reads each field by its own full scan of the lines. Fields not assigned below keep their
    /// zero value.
    /// </summary>
    ReportOptions Parse(string text)
    {
        string[] separators = new string[]{ ResourceStrings.Lookup(507383798) };
        // Must run before any Read call, since every helper below depends on lines.
        lines = text.Split(separators, StringSplitOptions.None);
        ReportOptions options;
        options = default(ReportOptions);
        options.klr = ReadInt(ResourceStrings.Lookup(507451584));
        options.klq = ReadList(ResourceStrings.Lookup(507451647));
        options.kje = ReadString(ResourceStrings.Lookup(507451628));
        options.kje = ResourceStrings.Lookup(507447056);
        options.kjf = ReadBool(ResourceStrings.Lookup(507447085));
        options.kjg = ReadString(ResourceStrings.Lookup(507447110));
        options.kjh = ReadBool(ResourceStrings.Lookup(507447115));
        options.kji = ReadString(ResourceStrings.Lookup(507447139));
        options.kjj = ReadBool(ResourceStrings.Lookup(507447199));
        options.kjk = ReadInt(ResourceStrings.Lookup(507017752));
        options.kjl = ReadInt(ResourceStrings.Lookup(507447170));
        options.kjm = ReadBool(ResourceStrings.Lookup(507447216));
        options.kjn = ReadBool(ResourceStrings.Lookup(507447213));
        options.kjo = ReadBool(ResourceStrings.Lookup(507447263));
        options.kjp = ReadBool(ResourceStrings.Lookup(507447241));
        options.kjq = ReadBool(ResourceStrings.Lookup(507141185));
        options.kjr = ReadBool(ResourceStrings.Lookup(507447270));
        options.kjs = ReadBool(ResourceStrings.Lookup(507446804));  
        options.kjt = ReadBool(ResourceStrings.Lookup(507446787));
        options.kju = ReadBool(ResourceStrings.Lookup(507446844));  
        options.kjv = ReadBool(ResourceStrings.Lookup(507425931));

        options.kjw = ReadBool(ResourceStrings.Lookup(507446829));
        options.kjx = ReadBool(ResourceStrings.Lookup(507446875));
        options.kjy = ReadBool(ResourceStrings.Lookup(507446900));
        options.kjz = ReadInt(ResourceStrings.Lookup(507446881));
        options.kka = ReadInt(ResourceStrings.Lookup(507446943));
        options.kkb = ReadInt(ResourceStrings.Lookup(507446922));
        options.kkc = ReadBool(ResourceStrings.Lookup(507446968));
        options.kkd = ReadBool(ResourceStrings.Lookup(506991719));
        options.kke = ReadBool(ResourceStrings.Lookup(507446999));
        options.kkf = ReadBool(ResourceStrings.Lookup(507446981));
        options.kkg = ReadBool(ResourceStrings.Lookup(507447024));
        options.kkh = ReadBool(ResourceStrings.Lookup(507447019));
        options.kki = ReadBool(ResourceStrings.Lookup(507446542));
        options.kkj = ReadBool(ResourceStrings.Lookup(507415259));
        options.kkk = ReadBool(ResourceStrings.Lookup(507446587));
        options.kkl = ReadBool(ResourceStrings.Lookup(507446614));
        options.kkm = ReadBool(ResourceStrings.Lookup(507073220));
        options.kkn = ReadBool(ResourceStrings.Lookup(507446617));
        options.kko = ReadBool(ResourceStrings.Lookup(507446603));
        options.kkp = ReadBool(ResourceStrings.Lookup(507446649));
        options.kkq = ReadInt(ResourceStrings.Lookup(507446672));
        options.kkr = ReadInt(ResourceStrings.Lookup(507446706));
        options.kks = ReadInt(ResourceStrings.Lookup(507446743));
        options.kkt = ReadInt(ResourceStrings.Lookup(507446745));
        options.kku = ReadInt(ResourceStrings.Lookup(507419391));
        options.kkv = ReadBool(ResourceStrings.Lookup(507446772));
        options.kkw = ReadBool(ResourceStrings.Lookup(507446757));
        options.kkx = ReadBool(ResourceStrings.Lookup(507446303));
        options.kky = ReadBool(ResourceStrings.Lookup(507446281));
        options.kkz = ReadBool(ResourceStrings.Lookup(507446309));
        options.kla = ReadBool(ResourceStrings.Lookup(507446365));
        options.klb = ReadBool(ResourceStrings.Lookup(507419632));
        options.klc = ReadBool(ResourceStrings.Lookup(507446393));
        options.kle = ReadBool(ResourceStrings.Lookup(507446418));
        options.klf = ReadBool(ResourceStrings.Lookup(507446451));

        options.kld = ReadBool(ResourceStrings.Lookup(507446432));
        options.klg = ReadBool(ResourceStrings.Lookup(507446495));
        options.klh = ReadBool(ResourceStrings.Lookup(507446473));
        options.kli = ReadBool(ResourceStrings.Lookup(507446502));
        options.klj = ReadBool(ResourceStrings.Lookup(507446037));
        options.klk = ReadBool(ResourceStrings.Lookup(507446021));
        options.kll = ReadBool(ResourceStrings.Lookup(507446068));
        options.klm = ReadBool(ResourceStrings.Lookup(506991755));
        options.kln = ReadInt(ResourceStrings.Lookup(507442348));
        options.klo = ReadBool(ResourceStrings.Lookup(507446049));
        options.klp = ReadBool(ResourceStrings.Lookup(507446090));
        
        return options;
    }

    /// <summary>
    /// Used when no text is given. Fields not set here keep their zero value: switches are false,
    /// numbers are 0, and the list klq stays null, whereas after Parse it is at least an empty
    /// array.
    /// </summary>
    ReportOptions CreateDefaults()
    {
        ReportOptions options = new ReportOptions();
        options.kje = ResourceStrings.Lookup(507446125);
        options.kjh = true;
        options.kji = ResourceStrings.Lookup(507060503);
        options.kjg = ResourceStrings.Lookup(507446234);
        options.kjk = 0;
        options.kjl = 0;
        options.kjn = true;
        // Convert.ToBoolean(0) is false and Convert.ToBoolean(1) is true.
        options.kjo = Convert.ToBoolean(0);
        options.kjp = Convert.ToBoolean(0);
        options.kjq = Convert.ToBoolean(0);
        options.kjr = Convert.ToBoolean(0);
        options.kjs = Convert.ToBoolean(0);
        options.kjt = Convert.ToBoolean(0);
        options.kju = Convert.ToBoolean(0);
        options.kjz = 0;
        options.kka = 10;
        options.kkb = 20;
        options.kkc = Convert.ToBoolean(1);
        options.kkd = Convert.ToBoolean(0);
        options.klf = Convert.ToBoolean(0);
        options.kkj = Convert.ToBoolean(1);
        options.kkk = Convert.ToBoolean(1);
        options.kkl = Convert.ToBoolean(1);
        options.kkm = Convert.ToBoolean(1);
        options.kkn = Convert.ToBoolean(1);
        options.kkp = Convert.ToBoolean(1);
        options.kkq = 50;
        options.kkr = 70;
        options.kke = Convert.ToBoolean(0);
        options.kkf = Convert.ToBoolean(0);
        options.kkt = 30;
        options.kks = 7;
        options.kku = 4;
        options.kkv = Convert.ToBoolean(1);
        options.kkw = Convert.ToBoolean(1);
        options.kki = Convert.ToBoolean(1);
        options.kkx = Convert.ToBoolean(1);
        options.kky = Convert.ToBoolean(1);
        options.kkz = Convert.ToBoolean(1);
        return options;
    }
}
