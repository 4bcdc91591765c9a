/// <summary>
/// Exposes a Crystal Reports report through a typed class. Overridden properties supply ReportClass
/// with looked-up resource names and a generator flag of true, and five accessors return sections 0
/// to 4 of the report definition.
/// </summary>
public sealed class GroupedSummaryReport : global::CrystalDecisions.CrystalReports.Engine.ReportClass
{

    public GroupedSummaryReport()
    {
    }

    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507497325);
        }
        set
        {
        }
    }

    /// <summary>
    /// The value is fixed at true, and the setter ignores writes, so callers cannot turn it off.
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

    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507497356);
        }
        set
        {
        }
    }

    /// <summary>
    /// Each accessor takes a section by position from ReportDefinition.Sections. Adding or
    /// reordering sections in the report layout shifts what each one returns, up to index 4 here.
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
}
