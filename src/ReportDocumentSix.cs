/*
 * Typed Crystal Reports report class whose resource name and full resource name are returned by
 * the ResourceStrings lookup on each read. It always reports the new generator. Twelve accessors
 * return the report definition's sections 0 through 11 by index, letting callers work with a
 * section directly.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;

/// <summary>
/// Sealed, so nothing can override these members further.
/// </summary>
sealed public class ReportDocumentSix : ReportClass
{
    public ReportDocumentSix()
    {
    }
    /// <summary>
    /// Looked up again on every get. The setter ignores its value, so the resource name stays
    /// fixed.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507498990);
        }
        set
        {
            // do nothing
        }
    }
    /// <summary>
    /// Reports true regardless of any assignment.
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
    /// Follows ResourceName: it comes from the lookup, and writes are dropped.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507498509);
        }
        set
        {
            // do nothing
        }
    }
    /// <summary>
    /// Returns the section at index 0. Each accessor below does the same for its own index and
    /// needs the report to contain that section.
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
    /// This is the highest index used, so the full set of accessors assumes twelve sections.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[11];
    }
}
