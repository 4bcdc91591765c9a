/*
 * Wraps one Crystal Reports report as a ReportClass, with resource names from
 * ResourceStrings.Lookup and sections 0 to 9 of ReportDefinition returned by position.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;

public sealed class ReportDocumentZeta : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public ReportDocumentZeta()
    {
    }

    public override System.String ResourceName
    {
        // The name is re-read from the lookup each time, and assignments are discarded.
        get { return ResourceStrings.Lookup(507498288); }
        set { }
    }

    public override System.Boolean NewGenerator
    {
        // This returns true whatever is assigned.
        get { return true; }
        set { }
    }

    public override System.String FullResourceName
    {
        // This uses its own key, separate from ResourceName's.
        get { return ResourceStrings.Lookup(507498325); }
        set { }
    }

    public Section GetSection0()
    {
        // This is a fixed index into the section collection, with no bounds check made here.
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
        // This is the last accessor; the loaded report must have at least 10 sections.
        return ReportDefinition.Sections[9];
    }
}
