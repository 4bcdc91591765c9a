/*
 * Connects a Crystal Reports ReportClass to a report definition named by ResourceStrings lookups
 * and gives positional access to fifteen sections. The name properties are computed on demand and
 * ignore writes, so the loaded definition is fixed by those keys. The getters then index
 * ReportDefinition.Sections at 0 through 14.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

public sealed class FifteenSectionReport : ReportClass
{
    public FifteenSectionReport() { }

    public override string ResourceName
    {
        // Resolved anew on each get; the empty setter drops assignments.
        get { return ResourceStrings.Lookup(507494492); }
        set { }
    }

    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }

    public override string FullResourceName
    {
        // Separate lookup key from ResourceName; writes are dropped the same way.
        get { return ResourceStrings.Lookup(507494518); }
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
        // Index 14 is the highest used, so the loaded definition must have at least fifteen
        // sections.
        return ReportDefinition.Sections[14];
    }
}
