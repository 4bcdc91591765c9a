/// <summary>
/// Gives typed access to a Crystal Reports report. The overridden properties hand ReportClass two
/// resource names, each from ResourceStrings.Lookup, and a generator flag that is always true.
/// Twenty-five accessors return sections 0 through 24 of the report definition by position, and one
/// returns the first parameter field. Each accessor reads the base object's definition anew on
/// every call.
/// </summary>
public sealed class ItemReport : global::CrystalDecisions.CrystalReports.Engine.ReportClass
{

    /// <summary>
    /// The constructor is empty, so construction relies entirely on the ReportClass base and on the
    /// overridden properties.
    /// </summary>
    public ItemReport()
    {
    }

    /// <summary>
    /// The name is produced by a lookup with a fixed numeric key, which runs again on each read.
    /// Values assigned through the empty setter are discarded.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507442332);
        }
        set
        {
        }
    }

    /// <summary>
    /// This property always returns true, whatever is assigned to it.
    /// </summary>
    public override bool NewGenerator
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    /// <summary>
    /// This property has its own lookup key, separate from the one in ResourceName, and the class
    /// never compares the two results.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507496199);
        }
        set
        {
        }
    }

    /// <summary>
    /// The cast to ReportDocument only moves up the inheritance chain from ReportClass, so it
    /// always succeeds. The section is then picked by its zero-based index in
    /// ReportDefinition.Sections, so the method numbers follow layout order and not section names.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection1()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection2()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection3()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection4()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
    }

    /// <summary>
    /// No bounds check is done here. For index 5 the report needs at least six sections.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection5()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection6()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection7()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[7];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection8()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[8];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection9()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[9];
    }

    /// <summary>
    /// Because indexes start at zero, GetSection10 yields the eleventh section of the layout.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection10()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[10];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection11()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[11];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection12()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[12];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection13()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[13];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection14()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[14];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection15()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[15];
    }

    /// <summary>
    /// Every accessor looks the section up again instead of keeping a stored reference.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection16()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[16];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection17()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[17];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection18()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[18];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection19()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[19];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection20()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[20];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection21()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[21];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection22()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[22];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection23()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[23];
    }

    /// <summary>
    /// Index 24 is the last one used, so all accessors work only when the report definition holds
    /// at least 25 sections.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection24()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[24];
    }

    /// <summary>
    /// This returns whatever parameter sits at index 0 of DataDefinition.ParameterFields.
    /// Reordering parameters in the report changes the result, and a report without parameters has
    /// no entry there.
    /// </summary>
    public global::CrystalDecisions.Shared.IParameterField GetParameterField()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[0];
    }
}
