/*
 * Builds one ReportOptions value, either from fixed defaults or by reading text made of key:value
 * lines, and publishes it through the static Options field. Parse splits the text into lines and
 * stores them in the lines field. It then calls a typed reader once per option, and each reader
 * scans those stored lines for one that starts with the option's key and converts the part after
 * the colon. The readers work only after Parse has set lines, and the constructor without text
 * never sets it. Each new loader replaces Options for all code that reads it.
 */
using System;
using System.Collections.Generic;
internal sealed class ConfigLoader
{
    /// <summary>
    /// Static, so it holds the result of whichever loader was constructed last; every constructor
    /// call overwrites it.
    /// </summary>
    static public ReportOptions Options;
    /// <summary>
    /// Set only by Parse and read by the four readers; it stays null for a loader built without
    /// text.
    /// </summary>
    string[] lines;
    public ConfigLoader()
    {
        // Uses defaults only, so lines stays null and no reader runs for this instance.
        Options = CreateDefaults();
    }
    public ConfigLoader(string text)
    {
        // Parses the given text and stores the result in the shared Options field.
        Options = Parse(text);
    }

    /// <summary>
    /// Returns the integer after the colon of the first line that begins with key and splits into
    /// exactly two parts. A line with a second colon is skipped and the search goes on. Matching is
    /// by prefix, so a key also matches lines of longer keys that begin with it, and the first such
    /// line wins. For example, "k:12" gives 12, while "k:x" and a missing key both give 0.
    /// </summary>
    int ReadInt(string key)
    {
        foreach(string line in lines)
        {
            if(line.StartsWith(key))
            {
                string[] parts = line.Split(':');
                if(parts.Length == 2)
                {
                    string value = parts[1];
                    int result = 0;
                    // TryParse leaves result at 0 on failure, and its default integer style
                    // accepts surrounding spaces, so "k: 12" still reads as 12.
                    Int32.TryParse(value,out result);
                    return result;
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Uses the same search as ReadInt but returns the text after the colon without trimming, so
    /// "k: x" yields " x". A missing key, or a value that contains a colon, gives string.Empty.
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
    /// Uses the same search as ReadInt. The option is true only when the value equals the looked-up
    /// string exactly, with case and spaces counting. Any other value, and a missing key, gives
    /// false.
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
    /// Unlike the other readers, this one keeps scanning, so the last matching line wins. It also
    /// accepts further colons, because everything after the first colon is split on commas. For
    /// example, "k:a,b" gives {"a","b"}, "k:" gives one empty string, and no match gives an empty
    /// array, never null.
    /// </summary>
    string[] ReadList(string key)
    {
        string[] items = new string[0];
        foreach(string line in lines)
        {
            if(line.StartsWith(key))
            {
                // If the line has no colon, IndexOf returns -1, so the removal length is 0 and the
                // whole line is split.
                items =line.Remove(0, line.IndexOf(':') + 1).Split(',');
                
            }
        }
        return items;
    }
    /// <summary>
    /// Text must not be null. Keys absent from the text leave their option at 0, empty string or
    /// false, and the list at an empty array, not at the values CreateDefaults would set.
    /// </summary>
    ReportOptions Parse(string text)
    {
        string[] separators = new string[]{ ResourceStrings.Lookup(507383798) };
        // This must be assigned before any reader runs, because the readers take their lines from
        // this field rather than from an argument.
        lines = text.Split(separators, StringSplitOptions.None);
        ReportOptions options;
        options = default(ReportOptions);
        options.Margin = ReadInt(ResourceStrings.Lookup(507451584));
        options.AllowedMachineIds = ReadList(ResourceStrings.Lookup(507451647));
        options.ReportTitle = ReadString(ResourceStrings.Lookup(507451628));
        options.ReportTitle = ResourceStrings.Lookup(507447056);
        options.ShowHeader = ReadBool(ResourceStrings.Lookup(507447085));
        options.Footer = ReadString(ResourceStrings.Lookup(507447110));
        options.ShowFooter = ReadBool(ResourceStrings.Lookup(507447115));
        options.Logo = ReadString(ResourceStrings.Lookup(507447139));
        options.ShowLogo = ReadBool(ResourceStrings.Lookup(507447199));
        options.PageWidth = ReadInt(ResourceStrings.Lookup(507017752));
        options.PageHeight = ReadInt(ResourceStrings.Lookup(507447170));
        options.ShowDate = ReadBool(ResourceStrings.Lookup(507447216));
        options.ShowTime = ReadBool(ResourceStrings.Lookup(507447213));
        options.ShowPageNumber = ReadBool(ResourceStrings.Lookup(507447263));
        options.ShowTotals = ReadBool(ResourceStrings.Lookup(507447241));
        options.ShowTax = ReadBool(ResourceStrings.Lookup(507141185));
        options.ShowDiscount = ReadBool(ResourceStrings.Lookup(507447270));
        options.ShowCustomer = ReadBool(ResourceStrings.Lookup(507446804));  
        options.ShowSupplier = ReadBool(ResourceStrings.Lookup(507446787));
        options.ShowItemCode = ReadBool(ResourceStrings.Lookup(507446844));  
        options.ShowBarcode = ReadBool(ResourceStrings.Lookup(507425931));

        options.ShowUnit = ReadBool(ResourceStrings.Lookup(507446829));
        options.ShowQuantity = ReadBool(ResourceStrings.Lookup(507446875));
        options.ShowPrice = ReadBool(ResourceStrings.Lookup(507446900));
        // Numeric layout options all go through ReadInt, so an unreadable or missing value becomes
        // 0 rather than a default.
        options.FontSize = ReadInt(ResourceStrings.Lookup(507446881));
        options.MarginTop = ReadInt(ResourceStrings.Lookup(507446943));
        options.MarginBottom = ReadInt(ResourceStrings.Lookup(507446922));
        options.ShowSignature = ReadBool(ResourceStrings.Lookup(507446968));
        options.ShowStamp = ReadBool(ResourceStrings.Lookup(506991719));
        options.ShowNotes = ReadBool(ResourceStrings.Lookup(507446999));
        options.ShowBalance = ReadBool(ResourceStrings.Lookup(507446981));
        options.ShowPaid = ReadBool(ResourceStrings.Lookup(507447024));
        options.ShowRemaining = ReadBool(ResourceStrings.Lookup(507447019));
        options.ShowCashier = ReadBool(ResourceStrings.Lookup(507446542));
        options.ShowBranch = ReadBool(ResourceStrings.Lookup(507415259));
        options.ShowCreator = ReadBool(ResourceStrings.Lookup(507446587));
        options.ShowPrintTime = ReadBool(ResourceStrings.Lookup(507446614));
        options.ShowLineNumbers = ReadBool(ResourceStrings.Lookup(507073220));
        options.ShowCurrency = ReadBool(ResourceStrings.Lookup(507446617));
        options.ShowExchangeRate = ReadBool(ResourceStrings.Lookup(507446603));
        options.ShowWeight = ReadBool(ResourceStrings.Lookup(507446649));
        options.Columns = ReadInt(ResourceStrings.Lookup(507446672));
        options.Copies = ReadInt(ResourceStrings.Lookup(507446706));
        options.Orientation = ReadInt(ResourceStrings.Lookup(507446743));
        options.Alignment = ReadInt(ResourceStrings.Lookup(507446745));
        options.Density = ReadInt(ResourceStrings.Lookup(507419391));
        options.ShowHeaderLine = ReadBool(ResourceStrings.Lookup(507446772));
        options.ShowFooterLine = ReadBool(ResourceStrings.Lookup(507446757));
        options.ShowGrid = ReadBool(ResourceStrings.Lookup(507446303));
        options.ShowBorder = ReadBool(ResourceStrings.Lookup(507446281));
        options.ShowWatermark = ReadBool(ResourceStrings.Lookup(507446309));
        options.ShowQrCode = ReadBool(ResourceStrings.Lookup(507446365));
        options.ShowVatNumber = ReadBool(ResourceStrings.Lookup(507419632));
        options.ShowCompanyInfo = ReadBool(ResourceStrings.Lookup(507446393));
        options.ShowAddress = ReadBool(ResourceStrings.Lookup(507446418));
        options.ShowPhone = ReadBool(ResourceStrings.Lookup(507446451));

        options.ShowBankInfo = ReadBool(ResourceStrings.Lookup(507446432));
        options.ShowEmail = ReadBool(ResourceStrings.Lookup(507446495));
        options.ShowWebsite = ReadBool(ResourceStrings.Lookup(507446473));
        options.ShowLogoLeft = ReadBool(ResourceStrings.Lookup(507446502));
        options.ShowLogoRight = ReadBool(ResourceStrings.Lookup(507446037));
        options.ShowTitle = ReadBool(ResourceStrings.Lookup(507446021));
        options.ShowSubtitle = ReadBool(ResourceStrings.Lookup(507446068));
        options.ShowDueDate = ReadBool(ResourceStrings.Lookup(506991755));
        options.Spacing = ReadInt(ResourceStrings.Lookup(507442348));
        options.ShowAttachments = ReadBool(ResourceStrings.Lookup(507446049));
        options.ShowSeal = ReadBool(ResourceStrings.Lookup(507446090));
        
        return options;
    }

    /// <summary>
    /// Used when no text is given. Fields not set here keep their zero value: switches are false,
    /// numbers are 0, and the list AllowedMachineIds stays null, whereas after Parse it is at least an empty
    /// array.
    /// </summary>
    ReportOptions CreateDefaults()
    {
        ReportOptions options = new ReportOptions();
        options.ReportTitle = ResourceStrings.Lookup(507446125);
        options.ShowFooter = true;
        options.Logo = ResourceStrings.Lookup(507060503);
        options.Footer = ResourceStrings.Lookup(507446234);
        options.PageWidth = 0;
        options.PageHeight = 0;
        options.ShowTime = true;
        // Convert.ToBoolean maps 0 to false and any other number to true, so the entries below
        // that pass 1 switch their options on.
        options.ShowPageNumber = Convert.ToBoolean(0);
        options.ShowTotals = Convert.ToBoolean(0);
        options.ShowTax = Convert.ToBoolean(0);
        options.ShowDiscount = Convert.ToBoolean(0);
        options.ShowCustomer = Convert.ToBoolean(0);
        options.ShowSupplier = Convert.ToBoolean(0);
        options.ShowItemCode = Convert.ToBoolean(0);
        options.FontSize = 0;
        options.MarginTop = 10;
        options.MarginBottom = 20;
        options.ShowSignature = Convert.ToBoolean(1);
        options.ShowStamp = Convert.ToBoolean(0);
        options.ShowPhone = Convert.ToBoolean(0);
        options.ShowBranch = Convert.ToBoolean(1);
        options.ShowCreator = Convert.ToBoolean(1);
        options.ShowPrintTime = Convert.ToBoolean(1);
        options.ShowLineNumbers = Convert.ToBoolean(1);
        options.ShowCurrency = Convert.ToBoolean(1);
        options.ShowWeight = Convert.ToBoolean(1);
        // Numeric options are set directly here. Those not listed, such as Margin and Spacing,
        // stay 0.
        options.Columns = 50;
        options.Copies = 70;
        options.ShowNotes = Convert.ToBoolean(0);
        options.ShowBalance = Convert.ToBoolean(0);
        options.Alignment = 30;
        options.Orientation = 7;
        options.Density = 4;
        options.ShowHeaderLine = Convert.ToBoolean(1);
        options.ShowFooterLine = Convert.ToBoolean(1);
        options.ShowCashier = Convert.ToBoolean(1);
        options.ShowGrid = Convert.ToBoolean(1);
        options.ShowBorder = Convert.ToBoolean(1);
        options.ShowWatermark = Convert.ToBoolean(1);
        return options;
    }
}
