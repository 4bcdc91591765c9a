/// <summary>
/// Stores and reloads per-id report settings, logo bytes and printer choices through a database
/// command, and publishes the values for the current level in static fields. SaveSettings runs one
/// statement per non-null value, keyed by the SettingKeys entry at the same index, then reloads the
/// static state when the id is the current level. LoadSettings fills settingsTable once;
/// FindSetting then searches it by key, and TryParse turns each text into a ReportSettings field.
/// Whole groups of fields are read only when a configuration option or runtime flag allows. Printer
/// lookup falls back from a stored printer name to the machine's default printer.
/// </summary>
internal sealed class AppState {
    /// <summary>
    /// One command object reused by WriteLogo, SaveSetting, SaveSettings, LoadSettings and
    /// LoadPrinterName. Its Command, Parameter, Adapter and Reader carry over between calls, which
    /// is why each of these methods clears Command.Parameters before adding its own.
    /// </summary>
    ReportDataCommand db = new ReportDataCommand();
    /// <summary>
    /// Holds the result of the most recent LoadSettings query. FindSetting searches only this
    /// table, so until LoadSettings runs the table is empty and every lookup returns an empty
    /// string.
    /// </summary>
    System.Data.DataTable settingsTable = new System.Data.DataTable();

    /// <summary>
    /// The position in this array is the key's identity. SaveSettings stores values[i] under
    /// SettingKeys[i], and LoadSettings reads SettingKeys[n] into the n-th field of ReportSettings.
    /// Inserting or reordering entries moves every later setting to a different stored key. There are 114 entries, indexes
    /// 0 to 113.
    /// </summary>
    public static string[] SettingKeys = {
    ResourceStrings.Lookup (507300891), ResourceStrings.Lookup (507300915), ResourceStrings.Lookup (507300945), ResourceStrings.Lookup (507300982), ResourceStrings.Lookup (507301014), ResourceStrings.Lookup (507301003),
    ResourceStrings.Lookup (507301026), ResourceStrings.Lookup (507301057), ResourceStrings.Lookup (507301090), ResourceStrings.Lookup (507300612), ResourceStrings.Lookup (507300670), ResourceStrings.Lookup (507300698),
    ResourceStrings.Lookup (507300733), ResourceStrings.Lookup (507300764), ResourceStrings.Lookup (507300784), ResourceStrings.Lookup (507300820), ResourceStrings.Lookup (507300850), ResourceStrings.Lookup (507300381),
    ResourceStrings.Lookup (507300400), ResourceStrings.Lookup (507300432), ResourceStrings.Lookup (507300476), ResourceStrings.Lookup (507300504), ResourceStrings.Lookup (507300519), ResourceStrings.Lookup (507300594),
    ResourceStrings.Lookup (507300587), ResourceStrings.Lookup (507300109), ResourceStrings.Lookup (507300140), ResourceStrings.Lookup (507300172), ResourceStrings.Lookup (507300195), ResourceStrings.Lookup (507300231),
    ResourceStrings.Lookup (507300283), ResourceStrings.Lookup (507300315), ResourceStrings.Lookup (507300346), ResourceStrings.Lookup (507299846), ResourceStrings.Lookup (507299903), ResourceStrings.Lookup (507299925),
    ResourceStrings.Lookup (507299916), ResourceStrings.Lookup (507299951), ResourceStrings.Lookup (507299969), ResourceStrings.Lookup (507300013), ResourceStrings.Lookup (507300041), ResourceStrings.Lookup (507300076),
    ResourceStrings.Lookup (507311927), ResourceStrings.Lookup (507311912), ResourceStrings.Lookup (507311985), ResourceStrings.Lookup (507312002), ResourceStrings.Lookup (507312040), ResourceStrings.Lookup (507312072),
    ResourceStrings.Lookup (507311634), ResourceStrings.Lookup (507311674), ResourceStrings.Lookup (507311710), ResourceStrings.Lookup (507311730), ResourceStrings.Lookup (507311774), ResourceStrings.Lookup (507311782),
    ResourceStrings.Lookup (507311838), ResourceStrings.Lookup (507311818), ResourceStrings.Lookup (507311855), ResourceStrings.Lookup (507311368), ResourceStrings.Lookup (507311393), ResourceStrings.Lookup (507311437),
    ResourceStrings.Lookup (507311461), ResourceStrings.Lookup (507311493), ResourceStrings.Lookup (507311520), ResourceStrings.Lookup (507311554), ResourceStrings.Lookup (507311590), ResourceStrings.Lookup (507311128),
    ResourceStrings.Lookup (507311154), ResourceStrings.Lookup (507311191), ResourceStrings.Lookup (507311179), ResourceStrings.Lookup (507311215), ResourceStrings.Lookup (507311239), ResourceStrings.Lookup (507311289),
    ResourceStrings.Lookup (507311322), ResourceStrings.Lookup (507311359), ResourceStrings.Lookup (507310868), ResourceStrings.Lookup (507310856), ResourceStrings.Lookup (507310881), ResourceStrings.Lookup (507310926),
    ResourceStrings.Lookup (507310970), ResourceStrings.Lookup (507311002), ResourceStrings.Lookup (507311036), ResourceStrings.Lookup (507311062), ResourceStrings.Lookup (507311042), ResourceStrings.Lookup (507311076),
    ResourceStrings.Lookup (507310597), ResourceStrings.Lookup (507310625), ResourceStrings.Lookup (507310680), ResourceStrings.Lookup (507310705), ResourceStrings.Lookup (507310737), ResourceStrings.Lookup (507310772),
    ResourceStrings.Lookup (507310765), ResourceStrings.Lookup (507310791), ResourceStrings.Lookup (507310837), ResourceStrings.Lookup (507310819), ResourceStrings.Lookup (507310361), ResourceStrings.Lookup (507310399),
    ResourceStrings.Lookup (507310379), ResourceStrings.Lookup (507310409), ResourceStrings.Lookup (507310440), ResourceStrings.Lookup (507310479), ResourceStrings.Lookup (507310522), ResourceStrings.Lookup (507310557),
    ResourceStrings.Lookup (507310576), ResourceStrings.Lookup (507310100), ResourceStrings.Lookup (507310133), ResourceStrings.Lookup (507310125), ResourceStrings.Lookup (507310171), ResourceStrings.Lookup (507310194),
    ResourceStrings.Lookup (507310190), ResourceStrings.Lookup (507310234), ResourceStrings.Lookup (507310269), ResourceStrings.Lookup (507310303), ResourceStrings.Lookup (507310334), ResourceStrings.Lookup (507313950)
    };

    /// <summary>
    /// Static and shared by every instance. In this class PrinterName is set by SaveSettings and
    /// LoadSettings, and PrinterLabel only by LoadSettings, both only when the id is the current
    /// level.
    /// </summary>
    public static string PrinterLabel, PrinterName;
    /// <summary>
    /// Logo bytes of the current level, refreshed together with PrinterName by SaveSettings and
    /// LoadSettings.
    /// </summary>
    public static byte[] Logo;

    /// <summary>
    /// Replaced only when SaveSettings or LoadSettings runs for the id returned by
    /// EntryRepository.GetCurrentLevel(); loading any other id leaves it unchanged.
    /// </summary>
    public static ReportSettings Settings;

    /// <summary>
    /// Non-empty data is always written. Zero-length data is written only when logo.AllowEmpty is
    /// set, and is otherwise skipped with no command run. Data must not be null, since its Length
    /// is read first.
    /// </summary>
    public void SaveLogo (int id, LogoHolder logo) {
        if (logo.Data.Length == 0) {
            if (logo.AllowEmpty)
                WriteLogo (id, logo.Data);
        }
        else
            WriteLogo (id, logo.Data);
    }

    private void WriteLogo (int id, byte[] data) {
        // Clearing first keeps parameters left on the shared command by an earlier call from being
        // sent with this one.
        this.db.Command.Parameters.Clear ();
        // The id is appended to the looked-up text as digits, so id 12 gives that text followed by
        // "12".
        string sql = ResourceStrings.Lookup (507301843) + id;
        this.db.Command.CommandText = sql;
        // NewBinaryParameter puts a fresh parameter in db.Parameter, which must be named and given
        // its value before it is added to the command.
        this.db.NewBinaryParameter ();
        this.db.Parameter.ParameterName = ResourceStrings.Lookup (507301866);
        this.db.Parameter.Value = data;
        this.db.Command.Parameters.Add (this.db.Parameter);
        // Runs without reading results; the logo bytes travel only as the bound parameter, never
        // inside the command text.
        this.db.Command.ExecuteNonQuery ();
    }

    /// <summary>
    /// Same steps as WriteLogo, but value is bound as a text parameter; the id again goes into the
    /// command text itself.
    /// </summary>
    public void SaveSetting (int id, string value) {
        this.db.Command.Parameters.Clear ();
        string sql = ResourceStrings.Lookup (507301407) + id;

        this.db.Command.CommandText = sql;
        this.db.NewTextParameter ();
        this.db.Parameter.ParameterName = ResourceStrings.Lookup (507301469);
        this.db.Parameter.Value = value;
        this.db.Command.Parameters.Add (this.db.Parameter);
        this.db.Command.ExecuteNonQuery ();
    }

    /// <summary>
    /// Static, so it builds its own ReportDataCommand instead of using db. Only the first row is
    /// looked at, and the result of Read is not checked. When reading the column or the cast to
    /// byte[] fails, for example on a null column where DBNull cannot be cast, the exception is
    /// swallowed and the Data that LogoHolder was created with is returned.
    /// </summary>
    public static byte[] LoadLogo (int id) {
        ReportDataCommand command = new ReportDataCommand ();
        command.Command.Parameters.Clear ();
        string sql = ResourceStrings.Lookup (507301455) + id;
        command.Command.CommandText = sql;
        command.Reader = command.Command.ExecuteReader ();
        command.Reader.Read ();
        LogoHolder logo = new LogoHolder ();
        try {
            logo.Data = (byte[])command.Reader[ResourceStrings.Lookup (507301523)];
        }
        catch { }
        // Sits after the try block, so the reader is closed whether or not the column read
        // succeeded.
        command.Reader.Close ();
        return logo.Data;
    }

    /// <summary>
    /// Builds its command text from the same Lookup call as LoadLogo with the id appended, but
    /// reads a different column from the first row and returns it as text.
    /// </summary>
    public static string LoadPrinterLabel (int id) {
        ReportDataCommand command = new ReportDataCommand ();
        command.Command.Parameters.Clear ();
        string sql = ResourceStrings.Lookup (507301455) + id;
        command.Command.CommandText = sql;
        command.Reader = command.Command.ExecuteReader ();
        command.Reader.Read ();
        // Starts empty, so a failed column read returns an empty string rather than null.
        string label = string.Empty;
        try {
            // A null column arrives as DBNull, whose ToString gives an empty string, so a null
            // value and a failed read both end up as empty text.
            label = command.Reader[ResourceStrings.Lookup (507301510)].ToString ();
        }
        catch { }
        command.Reader.Close ();
        return label;
    }

    /// <summary>
    /// values must have no more entries than SettingKeys, because SettingKeys[i] is indexed for
    /// every non-null values[i]. Null entries are skipped, so no statement runs for their keys.
    /// Example: values of length 3 with values[1] null runs the id-only statement, then two
    /// statements, for SettingKeys[0] and SettingKeys[2].
    /// </summary>
    public void SaveSettings (int id, string[] values) {
        string sql = ResourceStrings.Lookup (507301555);

        this.db.Command.Parameters.Clear ();
        this.db.Command.CommandText = sql;
        this.db.NewIntParameter ();
        this.db.Parameter.Value = id;
        this.db.Parameter.ParameterName = ResourceStrings.Lookup (507078055);
        this.db.Command.Parameters.Add (this.db.Parameter);
        // This id-only statement runs first, before any per-key statement, even when values is
        // empty or every entry is null.
        this.db.Command.ExecuteNonQuery ();

        // The loop ends at values.Length, not SettingKeys.Length, so a shorter array runs
        // statements only for the leading keys.
        for (int i = 0; i < values.Length; i++) {
            if (values[i] == null)
                continue;
            sql = ResourceStrings.Lookup (507301577);
            // Parameters are rebuilt on every pass because the shared command still holds the
            // previous pass's three.
            this.db.Command.Parameters.Clear ();
            this.db.Command.CommandText = sql;

            // Three parameters are added in a fixed order: id, key text, then value text.
            this.db.NewIntParameter ();
            this.db.Parameter.Value = id;
            this.db.Parameter.ParameterName = ResourceStrings.Lookup (507078055);
            this.db.Command.Parameters.Add (this.db.Parameter);

            this.db.NewTextParameter ();
            // The key is chosen by position, so values must follow SettingKeys order exactly;
            // values[2] is stored under SettingKeys[2].
            this.db.Parameter.Value = SettingKeys[i];
            this.db.Parameter.ParameterName = ResourceStrings.Lookup (507301163);
            this.db.Command.Parameters.Add (this.db.Parameter);

            this.db.NewTextParameter ();
            this.db.Parameter.Value = values[i];
            this.db.Parameter.ParameterName = ResourceStrings.Lookup (507301211);
            this.db.Command.Parameters.Add (this.db.Parameter);

            this.db.Command.ExecuteNonQuery ();
        }

        // Only the current level refreshes static state. LoadSettings itself already assigns
        // Settings, PrinterName, Logo and PrinterLabel for that id. After this block PrinterName
        // and Logo have therefore been loaded twice, and their final values come from the two
        // later calls.
        if (id == EntryRepository.GetCurrentLevel ()) {
            Settings = LoadSettings (EntryRepository.GetCurrentLevel ());
            PrinterName = LoadPrinterName (EntryRepository.GetCurrentLevel ());
            Logo = LoadLogo (EntryRepository.GetCurrentLevel ());
        }
    }

    /// <summary>
    /// The id sits between two looked-up texts in the query, and FindSetting later reads the filled
    /// table's first two columns as key and value. A missing key yields an empty string, and
    /// TryParse of empty text fails and writes false, 0 or 0.0, so missing settings load as
    /// defaults instead of throwing. Example: stored text "True" for SettingKeys[0] sets Option01
    /// to true, while "yes" sets it to false.
    /// </summary>
    public ReportSettings LoadSettings (int id) {
        ReportSettings settings = new ReportSettings ();
        this.db.Command.Parameters.Clear ();
        string sql = ResourceStrings.Lookup (507301194) + id + ResourceStrings.Lookup (507070927);

        System.Data.DataSet dataSet = new System.Data.DataSet ();
        this.db.Command.CommandText = sql;
        this.db.Adapter.SelectCommand = this.db.Command;
        this.db.Adapter.Fill (dataSet, ResourceStrings.Lookup (507301259));
        // Only the first table of the filled set is kept; every FindSetting below reads it, so it
        // must be assigned before any of them.
        settingsTable = dataSet.Tables[0];
        // Fields are not read in index order: SettingKeys[5] comes before [2], and [31] is outside
        // the advanced group. Across all the groups below, each of the 114 keys is read in exactly
        // one place.
        bool.TryParse (this.FindSetting (SettingKeys[0]), out settings.Option01);
        bool.TryParse (this.FindSetting (SettingKeys[1]), out settings.Option02);
        bool.TryParse (this.FindSetting (SettingKeys[5]), out settings.Option06);
        int.TryParse (this.FindSetting (SettingKeys[2]), out settings.Level);
        bool.TryParse (this.FindSetting (SettingKeys[3]), out settings.Option04);
        bool.TryParse (this.FindSetting (SettingKeys[4]), out settings.Option05);
        bool.TryParse (this.FindSetting (SettingKeys[6]), out settings.Option07);
        bool.TryParse (this.FindSetting (SettingKeys[7]), out settings.Option08);
        bool.TryParse (this.FindSetting (SettingKeys[8]), out settings.Option09);
        bool.TryParse (this.FindSetting (SettingKeys[9]), out settings.Option10);
        bool.TryParse (this.FindSetting (SettingKeys[10]), out settings.Option11);
        bool.TryParse (this.FindSetting (SettingKeys[11]), out settings.Option12);
        bool.TryParse (this.FindSetting (SettingKeys[12]), out settings.Option13);
        bool.TryParse (this.FindSetting (SettingKeys[31]), out settings.Option32);
        // Keys 13 to 40, except 31, are read only when
        // ConfigLoader.Options.AdvancedSettingsEnabled is true. When the group is skipped, its
        // fields keep whatever ReportSettings gives them on construction.
        if (ConfigLoader.Options.AdvancedSettingsEnabled) {
            bool.TryParse (this.FindSetting (SettingKeys[13]), out settings.Option14);
            bool.TryParse (this.FindSetting (SettingKeys[14]), out settings.Option15);
            bool.TryParse (this.FindSetting (SettingKeys[15]), out settings.Option16);
            bool.TryParse (this.FindSetting (SettingKeys[16]), out settings.Option17);
            bool.TryParse (this.FindSetting (SettingKeys[17]), out settings.Option18);
            bool.TryParse (this.FindSetting (SettingKeys[18]), out settings.Option19);
            // double.TryParse without a culture argument uses the current culture, so stored text
            // such as "1.5" can read as a different number on a machine whose decimal separator is
            // a comma.
            double.TryParse (this.FindSetting (SettingKeys[19]), out settings.Rate1);
            double.TryParse (this.FindSetting (SettingKeys[20]), out settings.Rate2);
            bool.TryParse (this.FindSetting (SettingKeys[21]), out settings.Option22);
            bool.TryParse (this.FindSetting (SettingKeys[22]), out settings.Option23);
            bool.TryParse (this.FindSetting (SettingKeys[23]), out settings.Option24);
            bool.TryParse (this.FindSetting (SettingKeys[24]), out settings.Option25);
            bool.TryParse (this.FindSetting (SettingKeys[25]), out settings.Option26);
            bool.TryParse (this.FindSetting (SettingKeys[26]), out settings.Option27);
            bool.TryParse (this.FindSetting (SettingKeys[27]), out settings.Option28);
            int.TryParse (this.FindSetting (SettingKeys[28]), out settings.Count1);
            int.TryParse (this.FindSetting (SettingKeys[29]), out settings.Count2);
            bool.TryParse (this.FindSetting (SettingKeys[30]), out settings.Option31);
            bool.TryParse (this.FindSetting (SettingKeys[32]), out settings.Option33);
            bool.TryParse (this.FindSetting (SettingKeys[33]), out settings.Option34);
            bool.TryParse (this.FindSetting (SettingKeys[34]), out settings.Option35);
            bool.TryParse (this.FindSetting (SettingKeys[36]), out settings.Option37);
            int.TryParse (this.FindSetting (SettingKeys[37]), out settings.Level2);
            bool.TryParse (this.FindSetting (SettingKeys[35]), out settings.Option36);
            bool.TryParse (this.FindSetting (SettingKeys[38]), out settings.Option39);
            bool.TryParse (this.FindSetting (SettingKeys[39]), out settings.Option40);
            bool.TryParse (this.FindSetting (SettingKeys[40]), out settings.Option41);
        }
        // Gated by RuntimeFlags.CanCancel(), this group covers keys 41 to 90 and 97 to 103; 99 to
        // 103 are read before 80.
        if (RuntimeFlags.CanCancel ()) {
            bool.TryParse (this.FindSetting (SettingKeys[41]), out settings.Option42);
            bool.TryParse (this.FindSetting (SettingKeys[42]), out settings.Option43);
            bool.TryParse (this.FindSetting (SettingKeys[43]), out settings.Option44);
            bool.TryParse (this.FindSetting (SettingKeys[44]), out settings.Option45);
            double.TryParse (this.FindSetting (SettingKeys[45]), out settings.Amount1);
            bool.TryParse (this.FindSetting (SettingKeys[46]), out settings.Option47);
            // Text fields take FindSetting's result directly, so a missing key leaves them as an
            // empty string, not null.
            settings.Text1 = this.FindSetting (SettingKeys[47]);
            settings.Text2 = this.FindSetting (SettingKeys[48]);
            bool.TryParse (this.FindSetting (SettingKeys[49]), out settings.Option50);
            settings.Text3 = this.FindSetting (SettingKeys[50]);
            bool.TryParse (this.FindSetting (SettingKeys[51]), out settings.Option52);
            bool.TryParse (this.FindSetting (SettingKeys[52]), out settings.Option53);
            bool.TryParse (this.FindSetting (SettingKeys[53]), out settings.Option54);
            settings.Text4 = this.FindSetting (SettingKeys[54]);
            double.TryParse (this.FindSetting (SettingKeys[55]), out settings.Amount2);
            bool.TryParse (this.FindSetting (SettingKeys[56]), out settings.Option57);
            bool.TryParse (this.FindSetting (SettingKeys[57]), out settings.Option58);
            settings.Text5 = this.FindSetting (SettingKeys[58]);
            bool.TryParse (this.FindSetting (SettingKeys[59]), out settings.Option60);
            bool.TryParse (this.FindSetting (SettingKeys[60]), out settings.Option61);
            double.TryParse (this.FindSetting (SettingKeys[61]), out settings.Amount3);
            double.TryParse (this.FindSetting (SettingKeys[62]), out settings.Amount4);
            bool.TryParse (this.FindSetting (SettingKeys[63]), out settings.Option64);
            bool.TryParse (this.FindSetting (SettingKeys[64]), out settings.Option65);
            bool.TryParse (this.FindSetting (SettingKeys[65]), out settings.Option66);
            settings.Text6 = this.FindSetting (SettingKeys[66]);
            settings.Text7 = this.FindSetting (SettingKeys[67]);
            settings.Text8 = this.FindSetting (SettingKeys[68]);
            settings.Text9 = this.FindSetting (SettingKeys[69]);
            settings.Text10 = this.FindSetting (SettingKeys[70]);
            settings.Text11 = this.FindSetting (SettingKeys[71]);
            settings.Text12 = this.FindSetting (SettingKeys[72]);
            settings.Text13 = this.FindSetting (SettingKeys[73]);
            int.TryParse (this.FindSetting (SettingKeys[74]), out settings.Count3);
            bool.TryParse (this.FindSetting (SettingKeys[75]), out settings.Option71);
            bool.TryParse (this.FindSetting (SettingKeys[76]), out settings.Option72);
            bool.TryParse (this.FindSetting (SettingKeys[77]), out settings.Option73);
            int.TryParse (this.FindSetting (SettingKeys[78]), out settings.Count4);
            bool.TryParse (this.FindSetting (SettingKeys[79]), out settings.Option75);
            bool.TryParse (this.FindSetting (SettingKeys[99]), out settings.Option95);
            bool.TryParse (this.FindSetting (SettingKeys[100]), out settings.Option96);
            bool.TryParse (this.FindSetting (SettingKeys[101]), out settings.Option97);
            bool.TryParse (this.FindSetting (SettingKeys[102]), out settings.Option98);
            settings.Text19 = this.FindSetting (SettingKeys[103]);
            settings.Text14 = this.FindSetting (SettingKeys[80]);
            settings.Text15 = this.FindSetting (SettingKeys[81]);
            bool.TryParse (this.FindSetting (SettingKeys[82]), out settings.Option78);
            bool.TryParse (this.FindSetting (SettingKeys[83]), out settings.Option79);
            bool.TryParse (this.FindSetting (SettingKeys[84]), out settings.Option80);
            bool.TryParse (this.FindSetting (SettingKeys[85]), out settings.Option81);
            bool.TryParse (this.FindSetting (SettingKeys[86]), out settings.Option82);
            bool.TryParse (this.FindSetting (SettingKeys[87]), out settings.Option83);
            bool.TryParse (this.FindSetting (SettingKeys[88]), out settings.Option84);
            bool.TryParse (this.FindSetting (SettingKeys[89]), out settings.Option85);
            settings.Text16 = this.FindSetting (SettingKeys[90]);
            double.TryParse(this.FindSetting(SettingKeys[97]), out settings.Amount5);
            int.TryParse(this.FindSetting(SettingKeys[98]), out settings.Count8);

        }
        // Keys 91 to 96 are read only when ConfigLoader.Options.ModuleLevel is greater than 0.
        if (ConfigLoader.Options.ModuleLevel > 0) {
            settings.Text17 = this.FindSetting (SettingKeys[91]);
            settings.Text18 = this.FindSetting (SettingKeys[92]);
            int.TryParse (this.FindSetting (SettingKeys[93]), out settings.Count5);
            int.TryParse (this.FindSetting (SettingKeys[94]), out settings.Count6);
            int.TryParse (this.FindSetting (SettingKeys[95]), out settings.ReceiptLayout);
            bool.TryParse (this.FindSetting (SettingKeys[96]), out settings.Option92);
        }
        // Keys 104 to 108, all text, are read only when TelephonyEnabled is set.
        if (ConfigLoader.Options.TelephonyEnabled) {
            settings.Text20 = this.FindSetting (SettingKeys[104]);
            settings.Text21 = this.FindSetting (SettingKeys[105]);
            settings.Text22 = this.FindSetting (SettingKeys[106]);
            settings.Text23 = this.FindSetting (SettingKeys[107]);
            settings.Text24 = this.FindSetting (SettingKeys[108]);
        }
        // Keys 109 to 113 are read only when DeviceIntegrationEnabled is set; the last entry of
        // SettingKeys is read here.
        if (ConfigLoader.Options.DeviceIntegrationEnabled) {
            int.TryParse (this.FindSetting (SettingKeys[109]), out settings.Count9);
            settings.Text25 = this.FindSetting (SettingKeys[110]);
            int.TryParse (this.FindSetting (SettingKeys[111]), out settings.Count10);
            int.TryParse (this.FindSetting (SettingKeys[112]), out settings.Count11);
            int.TryParse (this.FindSetting (SettingKeys[113]), out settings.Count12);
        }
        // For the current level only, the loaded settings become the static Settings before the
        // printer and logo lookups run. ResolvePrinterName works from the record for
        // EntryRepository.GetCurrentSortOrder(), while LoadPrinterName starts from the number
        // stored for this id.
        if (id == EntryRepository.GetCurrentLevel ()) {
            Settings = settings;
            RuntimeFlags.ReceiptPrinterName = ResolvePrinterName ();

            // Reuses db after the adapter has filled settingsTable. A filled DataTable keeps its
            // rows, so the settings read above are not affected.
            PrinterName = LoadPrinterName (EntryRepository.GetCurrentLevel ());
            Logo = LoadLogo (EntryRepository.GetCurrentLevel ());

            PrinterLabel = LoadPrinterLabel (EntryRepository.GetCurrentLevel ());
        }

        return settings;
    }

    /// <summary>
    /// Scans settingsTable from the start on every call, comparing column 0's text to key with
    /// case-sensitive ordinal equality. If a key appears twice, the first matching row wins.
    /// Returns column 1 as text, which is empty for a null value, and returns an empty string when
    /// no row matches.
    /// </summary>
    private string FindSetting (string key) {
        System.Data.DataTableReader reader = this.settingsTable.CreateDataReader ();
        string value = string.Empty;
        while (reader.Read ()) {
            if (reader.GetValue (0).ToString () == key) {
                // The catch stops a table with a single column, where GetValue(1) throws, from
                // failing the whole load; the value then stays empty.
                try {
                    value = reader.GetValue (1).ToString ();
                }
                catch { }
                break;
            }
        }
        return value;
    }

    /// <summary>
    /// Takes the printer of the UserRepository2 record for EntryRepository.GetCurrentSortOrder().
    /// That name is kept only when it exactly matches an installed printer; an empty name or an
    /// uninstalled one falls back to findMyPrinter. Example: a stored name that differs from the
    /// installed one only in letter case is not matched, and the default printer is returned
    /// instead.
    /// </summary>
    public static string ResolvePrinterName () {
        UserRepository2 users = new UserRepository2 ();
        string defPrinter = users.GetById (EntryRepository.GetCurrentSortOrder ()).Printer.ToString ();
        if (defPrinter != string.Empty) {
            bool found = false;
            foreach (string pkInstalledPrinters in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
                if (pkInstalledPrinters.ToString () == defPrinter) {
                    found = true;
                    break;
                }
            }
            if (!found)
                defPrinter = findMyPrinter ();
        }
        else {
            defPrinter = findMyPrinter ();
        }
        return defPrinter;
    }

    /// <summary>
    /// Assigns each installed printer name in turn to one PrinterSettings and returns the first
    /// whose IsDefaultPrinter is true. Returns an empty string when no printers are installed or
    /// none is the default.
    /// </summary>
    static string findMyPrinter () {
        System.Drawing.Printing.PrinterSettings psettings = new System.Drawing.Printing.PrinterSettings ();
        foreach (string str in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
            psettings.PrinterName = str;
            if (psettings.IsDefaultPrinter) {
                return str;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Reads an integer into safir from the first row for id. It stays 0 when there is no row or
    /// the text does not parse. A non-zero value selects a UserRepository2 record, whose printer is
    /// kept if installed, with ResolvePrinterName used otherwise; 0 goes straight to
    /// ResolvePrinterName.
    /// </summary>
    public string LoadPrinterName (int id) {
        this.db.Command.Parameters.Clear ();
        string sql = ResourceStrings.Lookup (507301310) + id;
        this.db.Command.CommandText = sql;
        this.db.Reader = this.db.Command.ExecuteReader ();
        int safir = 0;
        if (this.db.Reader.Read ()) {
            int.TryParse (this.db.Reader[ResourceStrings.Lookup (507301353)].ToString (), out safir);
        }
        // Closed right after the single read, so db, which the instance methods share, has no open
        // reader when the next command on it runs.
        this.db.Reader.Close ();
        string defPrinter = string.Empty;
        if (safir != 0) {
            UserRepository2 users = new UserRepository2 ();
            defPrinter = users.GetById (safir).Printer;
            //bakılacak bu yazıcı bilgisayarda var mı diye
            bool found = false;
            foreach (string pkInstalledPrinters in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
                if (pkInstalledPrinters.ToString () == defPrinter) {
                    found = true;
                    break;
                }
            }
            if (!found) {
                defPrinter = ResolvePrinterName ();
            }
        }
        else {
            defPrinter = ResolvePrinterName ();
        }
        return defPrinter;
    }
}
