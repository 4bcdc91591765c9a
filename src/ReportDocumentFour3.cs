/*
 * Typed Crystal Reports report class that supplies its resource name and full resource name from
 * the ResourceStrings lookup. It declares the new generator. It exposes sections 0 through 11 of
 * its report definition through one accessor per index, giving callers positional handles on each
 * section.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
/// <summary>
/// Sealed, so its overrides and accessors are final.
/// </summary>
sealed public class ReportDocumentFour3 : ReportClass
{
    public ReportDocumentFour3()
    {
    }
    /// <summary>
    /// Fetched through the lookup at every get. The empty setter drops any assigned value, so the
    /// name cannot change at run time.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507498933);
        }
        set
        {
            // do nothing
        }
    }
    /// <summary>
    /// Always returns true, and assignments are ignored.
    /// </summary>
    public override bool NewGenerator
    {
        get
        {
            return true;
        }
         set
        {
            // do nothing
        }
    }
    /// <summary>
    /// Fixed the same way as ResourceName, and writes are discarded.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507498925);
        }
        set
        {
            // do nothing
        }
    }
    /// <summary>
    /// Returns section 0 of ReportDefinition.Sections. The other accessors follow the same pattern,
    /// each using its own index, and each needs the report to hold a section at that index.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[0];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection1()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[1];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection2()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[2];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection3()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[3];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection4()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[4];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection5()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[5];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection6()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[6];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection7()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[7];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection8()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[8];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection9()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[9];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection10()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[10];
    }
    /// <summary>
    /// This is the last accessor, so all of them succeed only when the report has at least twelve
    /// sections.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[11];
    }
}
