/*
 * Wraps one Crystal Reports report as a typed class. It derives from ReportClass, gets its
 * resource names from ResourceStrings.Lookup with fixed numeric keys, and hands out sections 0 to
 * 19 of ReportDefinition by index. The accessors are independent and can be called in any order;
 * each one indexes into ReportDefinition.Sections on every call.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;

public sealed class ReportDocumentEpsilon : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    /// <summary>
    /// The body is empty, so construction is left to the base class.
    /// </summary>
    public ReportDocumentEpsilon()
    {
    }

    public override System.String ResourceName
    {
        // Both names use keys from the same lookup. Neither is cached, so repeated reads repeat
        // the lookup.
        get { return ResourceStrings.Lookup(507494600); }
        set { }
    }

    public override System.Boolean NewGenerator
    {
        // This is fixed at true; setting it has no effect.
        get { return true; }
        set { }
    }

    public override System.String FullResourceName
    {
        get { return ResourceStrings.Lookup(507494627); }
        set { }
    }

    public Section GetSection0()
    {
        // This reads position 0 in Sections. The index is hard-coded, so a reordered report would
        // return a different section here.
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
        // This accessor needs at least 20 sections in the loaded definition.
        return ReportDefinition.Sections[19];
    }
}
