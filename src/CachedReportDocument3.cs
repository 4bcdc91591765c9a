/*
 * Describes a Crystal Reports report class. ResourceName and FullResourceName return strings
 * looked up from ResourceStrings by numeric key, and NewGenerator reports true. All three setters
 * discard what they are given, so these values cannot be changed at runtime. The GetSectionN
 * methods each return one section of the report definition by position, from 0 through 13, so
 * callers can reach a section without indexing Sections themselves.
 */
using System.Linq;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.CrystalReports;

public sealed class CachedReportDocument3 : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public CachedReportDocument3()
    {
    }
    /// <summary>
    /// The getter does a fresh ResourceStrings lookup on every read. Because the setter is empty,
    /// an assignment has no effect and the next read returns the looked-up value again.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507456742);
        }
        set
        {
        }
    }
    /// <summary>
    /// Fixed at true; the empty setter ignores any assignment.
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
    /// Works like ResourceName but with its own lookup key, and its setter likewise ignores
    /// assignments.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507456281);
        }
        set
        {
        }
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {
        // The cast reaches ReportDefinition through the base ReportDocument type. Each GetSectionN
        // method repeats this with its own index, so GetSection0 returns the first section in the
        // definition's order.
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection1()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection2()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection3()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection4()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection5()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection6()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection7()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[7];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection8()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[8];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection9()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[9];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection10()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[10];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[11];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection12()
    {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[12];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection13()
    {
        // This is the highest index exposed; any sections past 13 are reachable only through
        // ReportDefinition.Sections directly.
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[13];
    }
}
