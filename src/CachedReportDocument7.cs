/*
 * Exposes the embedded Crystal Reports layout ProcessMasterReports.rpt as a ReportClass, so the
 * CrystalDecisions engine and viewer can load and render it by resource name. The overridden
 * properties return fixed values and drop whatever is assigned to them. The numbered accessors
 * return sections of the loaded definition by position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

public sealed class CachedReportDocument7 : ReportClass
{

    public CachedReportDocument7()
    {
    }

    /// <summary>
    /// ResourceName and FullResourceName must match where the .rpt is embedded in the assembly, and
    /// setting either one has no effect.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return "OPS/ProcessMasterReports.rpt";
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
            return "Dorberel.CrystlReports.OPS.ProcessMasterReports.rpt";
        }
        set
        {
        }
    }

    /// <summary>
    /// Each accessor indexes ReportDefinition.Sections directly, so its number must stay below the
    /// section count of the loaded layout; GetSection13 needs at least 14 sections.
    /// </summary>
    public Section GetSection0()
    {
        return base.ReportDefinition.Sections[0];
    }

    public Section GetSection1()
    {
        return base.ReportDefinition.Sections[1];
    }

    public Section GetSection2()
    {
        return base.ReportDefinition.Sections[2];
    }

    public Section GetSection3()
    {
        return base.ReportDefinition.Sections[3];
    }

    public Section GetSection4()
    {
        return base.ReportDefinition.Sections[4];
    }

    public Section GetSection5()
    {
        return base.ReportDefinition.Sections[5];
    }

    public Section GetSection6()
    {
        return base.ReportDefinition.Sections[6];
    }

    public Section GetSection7()
    {
        return base.ReportDefinition.Sections[7];
    }

    public Section GetSection8()
    {
        return base.ReportDefinition.Sections[8];
    }

    public Section GetSection9()
    {
        return base.ReportDefinition.Sections[9];
    }

    public Section GetSection10()
    {
        return base.ReportDefinition.Sections[10];
    }

    public Section GetSection11()
    {
        return base.ReportDefinition.Sections[11];
    }

    public Section GetSection12()
    {
        return base.ReportDefinition.Sections[12];
    }

    public Section GetSection13()
    {
        return base.ReportDefinition.Sections[13];
    }
}
