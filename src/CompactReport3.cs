/// <summary>
/// Presents a Crystal Reports report as a typed class. The three overridden properties give the
/// base ReportClass a resource name, a full resource name and a fixed generator flag. Twenty-seven
/// accessors return sections 0 through 26 of the report definition, and one more returns its first
/// parameter field. No accessor keeps a reference: each one reads ReportDefinition or
/// DataDefinition again when it is called, so the result matches whatever definition the base
/// object holds at that moment.
/// </summary>
public sealed class CompactReport3 : global::CrystalDecisions.CrystalReports.Engine.ReportClass
{

    /// <summary>
    /// The constructor adds nothing of its own, so all setup comes from ReportClass and from the
    /// overridden properties below.
    /// </summary>
    public CompactReport3()
    {
    }

    /// <summary>
    /// The getter calls ResourceStrings.Lookup with a fixed key on every read. The empty setter
    /// discards any assigned value, so callers cannot change this name.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507442615);
        }
        set
        {
        }
    }

    /// <summary>
    /// This property always returns true, and like the other overrides here its setter ignores
    /// assignments.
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
    /// This name uses its own lookup key, separate from the one in ResourceName. The two are read
    /// independently, and nothing here checks that they agree.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507500751);
        }
        set
        {
        }
    }

    /// <summary>
    /// Sections are chosen by position in ReportDefinition.Sections, not by name, so adding or
    /// moving a section in the report layout changes what each numbered accessor returns. The cast
    /// to ReportDocument is an upcast to a base of ReportClass and cannot fail.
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
    /// Like its neighbours, this accessor does no bounds check of its own. It relies on the
    /// collection holding at least six sections for index 5.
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
    /// Indexes are zero-based, so GetSection10 returns the eleventh section of the report.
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

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection16()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[16];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection17()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[17];
    }

    /// <summary>
    /// Nothing is cached here: each call reads ReportDefinition.Sections again.
    /// </summary>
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

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection24()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[24];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection25()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[25];
    }

    /// <summary>
    /// The highest index used is 26, so the report definition must hold at least 27 sections for
    /// every accessor in this class to work.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection26()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[26];
    }

    /// <summary>
    /// This returns the first entry of DataDefinition.ParameterFields by position. If the report
    /// has several parameters, reordering them changes which one comes back, and a report with no
    /// parameters has nothing at index 0.
    /// </summary>
    public global::CrystalDecisions.Shared.IParameterField GetParameterField()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[0];
    }
}
