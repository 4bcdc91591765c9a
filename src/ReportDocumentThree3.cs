/*
 * Typed Crystal Reports report class that obtains its resource name and full resource name from
 * the ResourceStrings lookup whenever they are read, and it declares the new generator. It has
 * fourteen section accessors, more than the sibling report classes. They return sections 0 through
 * 13 of the report definition by position, so callers can handle each section without looking it
 * up by name.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
/// <summary>
/// Sealed, so its overrides and accessors stay as written.
/// </summary>
sealed public class ReportDocumentThree3 : ReportClass
{
    public ReportDocumentThree3()
    {
    }
    /// <summary>
    /// Resolved through the lookup on every get. The setter discards the value, so assigning a name
    /// has no effect.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507499726);
        }
        set
        {
            // do nothing
        }
    }
    /// <summary>
    /// Always true, and writes are ignored.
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
    /// Fixed by lookup like ResourceName, and the setter does nothing.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507499757);
        }
        set
        {
            // do nothing
        }
    }
    /// <summary>
    /// Returns section 0 of ReportDefinition.Sections. Each later accessor uses its own index and
    /// works only if the report defines a section there.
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
    public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[11];
    }
    /// <summary>
    /// Indices 12 and 13 go past the twelve sections that the other report classes expose, so this
    /// report needs fourteen sections for every accessor to succeed.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection12()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[12];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection13()
    {
        return ((ReportDocument)(this)).ReportDefinition.Sections[13];
    }
}
