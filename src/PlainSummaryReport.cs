/// <summary>
/// Wraps a Crystal Reports report as a typed class. Overridden properties give ReportClass its two
/// resource names through ResourceStrings.Lookup and a fixed generator flag, and five accessors
/// return sections 0 to 4 of the definition by position.
/// </summary>
public sealed class PlainSummaryReport : global::CrystalDecisions.CrystalReports.Engine.ReportClass
{

    public PlainSummaryReport()
    {
    }

    /// <summary>
    /// A fixed key is looked up on every read, and the empty setter throws away assigned values.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507497250);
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
            return ResourceStrings.Lookup(507497307);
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
    /// Index 4 is the highest one used, so the report must hold five or more sections. Because
    /// sections are chosen by position, reordering the layout changes which section this accessor
    /// returns.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection4()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
    }
}
