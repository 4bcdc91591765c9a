/*
 * Wraps an embedded Crystal Reports definition as a typed ReportClass. The resource-name
 * properties return fixed values and discard any assignment, so callers cannot point this class at
 * another resource. Nineteen accessors hand out the report's sections by their position in
 * ReportDefinition.Sections.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class AlternateStandardReport : ReportClass
{

    public AlternateStandardReport()
    {
    }

    /// <summary>
    /// Fixed name of the embedded report file; the empty setter silently drops any value assigned
    /// to it.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return "CR_AovoidedCustomers.rpt";
        }
        set
        {
            // A custom ResourceName can not be set for this report
        }
    }

    /// <summary>
    /// Always reports true, and any assignment is discarded in the same way as the resource names.
    /// </summary>
    public override bool NewGenerator
    {
        get
        {
            return true;
        }
        set
        {
            // A custom NewGenerator property can not be set for this report
        }
    }

    /// <summary>
    /// Namespace-qualified form of the same file name that ResourceName returns; if the report is
    /// renamed, both strings must change together.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return "EvnoVia.CR_AovoidedCustomers.rpt";
        }
        set
        {
            // A custom FullResourceName can not be set for this report
        }
    }

    /// <summary>
    /// Each accessor indexes the section collection directly with no bounds check, so it relies on
    /// the loaded report having at least index + 1 sections.
    /// </summary>
    public Section GetSection0()
    {
        return this.ReportDefinition.Sections[0];
    }

    public Section GetSection1()
    {
        return this.ReportDefinition.Sections[1];
    }

    public Section GetSection2()
    {
        return this.ReportDefinition.Sections[2];
    }

    public Section GetSection3()
    {
        return this.ReportDefinition.Sections[3];
    }

    public Section GetSection4()
    {
        return this.ReportDefinition.Sections[4];
    }

    public Section GetSection5()
    {
        return this.ReportDefinition.Sections[5];
    }

    public Section GetSection6()
    {
        return this.ReportDefinition.Sections[6];
    }

    public Section GetSection7()
    {
        return this.ReportDefinition.Sections[7];
    }

    public Section GetSection8()
    {
        return this.ReportDefinition.Sections[8];
    }

    public Section GetSection9()
    {
        return this.ReportDefinition.Sections[9];
    }

    public Section GetSection10()
    {
        return this.ReportDefinition.Sections[10];
    }

    public Section GetSection11()
    {
        return this.ReportDefinition.Sections[11];
    }

    public Section GetSection12()
    {
        return this.ReportDefinition.Sections[12];
    }

    public Section GetSection13()
    {
        return this.ReportDefinition.Sections[13];
    }

    public Section GetSection14()
    {
        return this.ReportDefinition.Sections[14];
    }

    public Section GetSection15()
    {
        return this.ReportDefinition.Sections[15];
    }

    public Section GetSection16()
    {
        return this.ReportDefinition.Sections[16];
    }

    public Section GetSection17()
    {
        return this.ReportDefinition.Sections[17];
    }

    /// <summary>
    /// The highest accessor, which requires the report to contain at least 19 sections.
    /// </summary>
    public Section GetSection18()
    {
        return this.ReportDefinition.Sections[18];
    }
}
