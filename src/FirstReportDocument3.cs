/*
 * Wraps a Crystal Reports report as a ReportClass whose resource names come from
 * ResourceStrings.Lookup with fixed keys, and returns the first five sections of its
 * ReportDefinition by position.
 */
using Microsoft.VisualBasic.CompilerServices;
using CrystalDecisions.CrystalReports.Engine;

public sealed class FirstReportDocument3 : ReportClass
{
    public FirstReportDocument3()
    {
    }
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507497492);
        }
        // The empty setter discards assignments, so reads keep returning the looked-up name.
        set
        {
        }
    }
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
    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507497485);
        }
        set
        {
        }
    }
    /// <summary>
    /// Each GetSectionN reads Sections[N] on every call, so the loaded definition needs at least
    /// N+1 sections.
    /// </summary>
    public Section GetSection0()
    {
        return base.ReportDefinition.Sections[0];
    }
    public Section GetSection1()
    {
        return base.ReportDefinition.Sections[1];
    }
    public Section GetSection2()
    {
        return base.ReportDefinition.Sections[2];
    }
    public Section GetSection3()
    {
        return base.ReportDefinition.Sections[3];
    }
    public Section GetSection4()
    {
        return base.ReportDefinition.Sections[4];
    }
}
