/*
 * Has the same shape as the other report wrappers: a ReportClass whose two resource names are
 * fetched from ResourceStrings.Lookup by fixed keys, and whose sections 0 to 12 are returned by
 * position from ReportDefinition.Sections.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;

public sealed class ReportDocumentBeta : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public ReportDocumentBeta()
    {
    }

    public override System.String ResourceName
    {
        // The name is looked up on every read with a fixed key, and the empty setter means
        // assigned values are dropped.
        get { return ResourceStrings.Lookup(507501740); }
        set { }
    }

    public override System.Boolean NewGenerator
    {
        // This stays constant true regardless of any assignment.
        get { return true; }
        set { }
    }

    public override System.String FullResourceName
    {
        get { return ResourceStrings.Lookup(507501767); }
        set { }
    }

    public Section GetSection0()
    {
        // Index 0 is the first entry of the definition's section collection. The index is
        // hard-coded, so a reordered report would return a different section.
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
        // This is the highest index exposed; the report must define at least 13 sections for it to
        // resolve.
        return ReportDefinition.Sections[12];
    }
}
