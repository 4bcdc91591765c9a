/*
 * Exposes the embedded Crystal Reports layout SalesLastPrice.rpt as a ReportClass that the
 * CrystalDecisions engine and viewer load by resource name. Its three overridden properties return
 * fixed values and ignore assignment. The numbered accessors hand out sections of the loaded
 * definition by position. One more accessor returns the first parameter field, through which that
 * parameter's value can be read or set before the report is viewed or exported.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

public sealed class SiteReportDocument : ReportClass
{
    public SiteReportDocument()
    {
    }

    /// <summary>
    /// The relative and full resource names both point at the same embedded file and must change
    /// together if it moves; the empty setters keep them fixed.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return "OPS/SalesLastPrice.rpt";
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
            return "Dorberel.CrystlReports.OPS.SalesLastPrice.rpt";
        }
        set
        {
        }
    }

    /// <summary>
    /// Sections are taken by index from ReportDefinition, so the layout needs 27 sections for
    /// GetSection26 to succeed. Adding or removing a section in the designer shifts what each
    /// number returns.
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

    public Section GetSection14()
    {
        return base.ReportDefinition.Sections[14];
    }

    public Section GetSection15()
    {
        return base.ReportDefinition.Sections[15];
    }

    public Section GetSection16()
    {
        return base.ReportDefinition.Sections[16];
    }

    public Section GetSection17()
    {
        return base.ReportDefinition.Sections[17];
    }

    public Section GetSection18()
    {
        return base.ReportDefinition.Sections[18];
    }

    public Section GetSection19()
    {
        return base.ReportDefinition.Sections[19];
    }

    public Section GetSection20()
    {
        return base.ReportDefinition.Sections[20];
    }

    public Section GetSection21()
    {
        return base.ReportDefinition.Sections[21];
    }

    public Section GetSection22()
    {
        return base.ReportDefinition.Sections[22];
    }

    public Section GetSection23()
    {
        return base.ReportDefinition.Sections[23];
    }

    public Section GetSection24()
    {
        return base.ReportDefinition.Sections[24];
    }

    public Section GetSection25()
    {
        return base.ReportDefinition.Sections[25];
    }

    public Section GetSection26()
    {
        return base.ReportDefinition.Sections[26];
    }

    /// <summary>
    /// This takes index 0 of DataDefinition.ParameterFields, so the report must define at least one
    /// parameter. If more parameters are added, which one comes first depends on their order in the
    /// layout.
    /// </summary>
    public IParameterField GetFirstParameterField()
    {
        return base.DataDefinition.ParameterFields[0];
    }
}
