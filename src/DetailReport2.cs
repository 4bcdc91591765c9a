/*
 * Ties a Crystal Reports ReportClass to a report definition named through ResourceStrings and
 * exposes its sections by fixed index. The base class consults the two name properties when
 * loading. Each getter reads ReportDefinition.Sections at a hard-coded position, from 0 through
 * 17.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

public sealed class DetailReport2 : ReportClass
{
    public DetailReport2() { }

    public override string ResourceName
    {
        // Looked up on each read; the setter discards any value, so the name cannot be changed at
        // run time.
        get { return ResourceStrings.Lookup(507494838); }
        set { }
    }

    public override bool NewGenerator
    {
        // Constant true regardless of assignment.
        get { return true; }
        set { }
    }

    public override string FullResourceName
    {
        // Uses a separate ResourceStrings key from ResourceName; assignments are likewise ignored.
        get { return ResourceStrings.Lookup(507494827); }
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
        // Last getter, index 17: a loaded definition needs at least eighteen sections for this to
        // return one.
        return ReportDefinition.Sections[17];
    }
}
