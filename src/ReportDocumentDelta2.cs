/*
 * Subclasses ReportClass so the report definition is found through names returned by
 * ResourceStrings, then exposes twenty of its sections by position. The base class reads the name
 * properties when loading. Each getter indexes ReportDefinition.Sections with a fixed number from
 * 0 to 19, so reordering sections in the report definition changes what each getter returns.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

public sealed class ReportDocumentDelta2 : ReportClass
{
    public ReportDocumentDelta2() { }

    public override string ResourceName
    {
        // Computed on every read from ResourceStrings; the setter is empty, so nothing assigned
        // here takes effect.
        get { return ResourceStrings.Lookup(507494534); }
        set { }
    }

    public override bool NewGenerator
    {
        // Fixed at true; assignments are ignored.
        get { return true; }
        set { }
    }

    public override string FullResourceName
    {
        // Looked up with its own key, independent of ResourceName; writes are also discarded.
        get { return ResourceStrings.Lookup(507494588); }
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
        // Highest index used: definitions with fewer than twenty sections leave this position
        // without an entry.
        return ReportDefinition.Sections[19];
    }
}
