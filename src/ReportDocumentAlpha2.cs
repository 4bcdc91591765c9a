/*
 * Wraps one Crystal Reports report as a typed ReportClass. The resource names come from
 * ResourceStrings.Lookup with fixed numeric keys, and sections 0 to 25 of the base class's
 * ReportDefinition are returned by position. Nothing is stored here; every call reads through to
 * the base class or to the lookup.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;

public sealed class ReportDocumentAlpha2 : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    /// <summary>
    /// The constructor adds nothing, so all setup is left to the ReportClass base constructor.
    /// </summary>
    public ReportDocumentAlpha2()
    {
    }

    public override System.String ResourceName
    {
        // The name is not cached: each read calls ResourceStrings.Lookup again with the same key.
        get { return ResourceStrings.Lookup(507501687); }
        // Assignments are ignored, so the name cannot be changed from outside.
        set { }
    }

    public override System.Boolean NewGenerator
    {
        // This is always true, and the matching setter discards any value.
        get { return true; }
        set { }
    }

    public override System.String FullResourceName
    {
        // This is read the same way as ResourceName, but with its own key.
        get { return ResourceStrings.Lookup(507501677); }
        set { }
    }

    public Section GetSection0()
    {
        // Sections are addressed by position, not by name, so each accessor relies on the loaded
        // definition keeping this order. GetSection25 needs at least 26 sections.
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
        return ReportDefinition.Sections[20];
    }

    public Section GetSection21()
    {
        return ReportDefinition.Sections[21];
    }

    public Section GetSection22()
    {
        return ReportDefinition.Sections[22];
    }

    public Section GetSection23()
    {
        return ReportDefinition.Sections[23];
    }

    public Section GetSection24()
    {
        return ReportDefinition.Sections[24];
    }

    public Section GetSection25()
    {
        // This is the last accessor here. A definition with fewer than 26 sections leaves this
        // index past the end of the collection.
        return ReportDefinition.Sections[25];
    }
}
