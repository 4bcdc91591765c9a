/*
 * Defines a Crystal Reports report class. It has two resource names, fetched from ResourceStrings
 * by numeric key, and sixteen accessors that return sections 0 to 15 of ReportDefinition by
 * position. The overridden properties discard anything assigned to them, so the names and the
 * NewGenerator flag are the same for every instance.
 */
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class PrimaryReportDocument3 : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public PrimaryReportDocument3()
    {
    }

    /// <summary>
    /// Looked up again from ResourceStrings on every read. The setter ignores the value, so
    /// assigning a different name has no effect on what is returned.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507500136);
        }
        set
        {
            // Do nothing
        }
    }

    /// <summary>
    /// Always reports true, whatever a caller assigns.
    /// </summary>
    public override bool NewGenerator
    {
        get
        {
            return true;
        }
        set
        {
            // Do nothing
        }
    }
    /// <summary>
    /// Works like ResourceName: it is recomputed from its own ResourceStrings key on each get, and
    /// assignment is ignored.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507500171);
        }
        set
        {
            // Do nothing
        }
    }

    /// <summary>
    /// Each GetSectionN indexes ReportDefinition.Sections by a fixed position. All sixteen
    /// accessors therefore rely on the embedded layout keeping its sections in the same order and
    /// having at least as many sections as the highest index used.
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

    public CrystalDecisions.CrystalReports.Engine.Section GetSection14()
    {
        return this.ReportDefinition.Sections[14];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection15()
    {
        return this.ReportDefinition.Sections[15];
    }
}
