/// <summary>
/// Crystal report class whose ResourceName and FullResourceName come from ResourceStrings lookups
/// and whose NewGenerator is always true. Fourteen accessors, GetSection0 through GetSection13,
/// each return ReportDefinition.Sections at a fixed index.
/// </summary>
public sealed class SectionedReport : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public SectionedReport()
    {
    }
    /// <summary>
    /// Both resource names are looked up on every read rather than stored in a field.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507455508);
        }
        // The setters discard the assigned value, so writes to ResourceName, NewGenerator or
        // FullResourceName leave what the getters return unchanged.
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
            return ResourceStrings.Lookup(507455502);
        }
        set
        {
        }
    }
    /// <summary>
    /// Each accessor reads a hard-coded position, so GetSectionN relies on the definition having at
    /// least N+1 sections in the expected order.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {
        return this.ReportDefinition.Sections[0];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection1()
    {
        return this.ReportDefinition.Sections[1];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection2()
    {
        return this.ReportDefinition.Sections[2];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection3()
    {
        return this.ReportDefinition.Sections[3];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection4()
    {
        return this.ReportDefinition.Sections[4];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection5()
    {
        return this.ReportDefinition.Sections[5];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection6()
    {
        return this.ReportDefinition.Sections[6];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection7()
    {
        return this.ReportDefinition.Sections[7];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection8()
    {
        return this.ReportDefinition.Sections[8];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection9()
    {
        return this.ReportDefinition.Sections[9];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection10()
    {
        return this.ReportDefinition.Sections[10];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
    {
        return this.ReportDefinition.Sections[11];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection12()
    {
        return this.ReportDefinition.Sections[12];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection13()
    {
        return this.ReportDefinition.Sections[13];
    }
}
