/// <summary>
/// Wraps a Crystal Reports report in a typed class. The overridden properties give ReportClass its
/// two resource names and a fixed generator flag, and five accessors return sections 0 through 4 of
/// the report definition by position.
/// </summary>
public sealed class GroupedReport : global::CrystalDecisions.CrystalReports.Engine.ReportClass
{

    public GroupedReport()
    {
    }

    /// <summary>
    /// Each read calls ResourceStrings.Lookup with a fixed key, and the empty setter drops any
    /// assignment.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507497432);
        }
        set
        {
        }
    }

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

    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507497469);
        }
        set
        {
        }
    }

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

    /// <summary>
    /// Index 4 is the highest one used, so the report must define at least five sections. Sections
    /// are chosen by order, not by name.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection4()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
    }
}
