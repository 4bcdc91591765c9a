/*
 * Binds a Crystal Reports ReportClass to a report definition whose resource names come from
 * ResourceStrings, and hands out its sections by fixed position. The base class reads the name
 * properties when it loads the report. Each section getter then indexes ReportDefinition.Sections
 * of that loaded definition, so the getters assume at least twenty-one sections.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

public sealed class CompactReport : ReportClass
{
    public CompactReport() { }

    public override string ResourceName
    {
        // The name is looked up on every read rather than stored, and the empty setter silently
        // drops any value assigned by the base class or a caller.
        get { return ResourceStrings.Lookup(507494882); }
        set { }
    }

    public override bool NewGenerator
    {
        // Always true; the empty setter keeps it fixed whatever is assigned.
        get { return true; }
        set { }
    }

    public override string FullResourceName
    {
        // Fetched from ResourceStrings with its own key, separate from ResourceName; writes are
        // ignored the same way.
        get { return ResourceStrings.Lookup(507494404); }
        set { }
    }

    public Section GetSection0()
    {
        return ReportDefinition.Sections[0];
    }

    public Section GetSection1()
    {
        return ReportDefinition.Sections[1];
    }

    public Section GetSection2()
    {
        return ReportDefinition.Sections[2];
    }

    public Section GetSection3()
    {
        return ReportDefinition.Sections[3];
    }

    public Section GetSection4()
    {
        return ReportDefinition.Sections[4];
    }

    public Section GetSection5()
    {
        return ReportDefinition.Sections[5];
    }

    public Section GetSection6()
    {
        return ReportDefinition.Sections[6];
    }

    public Section GetSection7()
    {
        return ReportDefinition.Sections[7];
    }

    public Section GetSection8()
    {
        return ReportDefinition.Sections[8];
    }

    public Section GetSection9()
    {
        return ReportDefinition.Sections[9];
    }

    public Section GetSection10()
    {
        return ReportDefinition.Sections[10];
    }

    public Section GetSection11()
    {
        return ReportDefinition.Sections[11];
    }

    public Section GetSection12()
    {
        return ReportDefinition.Sections[12];
    }

    public Section GetSection13()
    {
        return ReportDefinition.Sections[13];
    }

    public Section GetSection14()
    {
        return ReportDefinition.Sections[14];
    }

    public Section GetSection15()
    {
        return ReportDefinition.Sections[15];
    }

    public Section GetSection16()
    {
        return ReportDefinition.Sections[16];
    }

    public Section GetSection17()
    {
        return ReportDefinition.Sections[17];
    }

    public Section GetSection18()
    {
        return ReportDefinition.Sections[18];
    }

    public Section GetSection19()
    {
        return ReportDefinition.Sections[19];
    }

    public Section GetSection20()
    {
        // Highest index used; a definition with fewer than twenty-one sections has no entry at
        // this position.
        return ReportDefinition.Sections[20];
    }
}
