/*
 * Presents one Crystal Reports report as a ReportClass with nineteen section getters, GetSection0
 * through GetSection18, each returning the section at the same position in
 * ReportDefinition.Sections. ResourceName and FullResourceName come from ResourceStrings.Lookup
 * with fixed keys, and NewGenerator is fixed at true.
 */
using Microsoft.VisualBasic.CompilerServices;
using CrystalDecisions.CrystalReports.Engine;

public sealed class NineteenSectionReport : ReportClass
{
    public NineteenSectionReport()
    {
    }
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507500586);
        }
        // The setter has no body, so an assigned name is dropped and the getter's lookup still
        // wins.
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
        // Assignments are ignored; the property stays true.
        set
        {
        }
    }
    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507500611);
        }
        set
        {
        }
    }
    /// <summary>
    /// The getter number equals the zero-based index, so GetSection0 gives the first section.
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
    public Section GetSection5()
    {
        return base.ReportDefinition.Sections[5];
    }
    public Section GetSection6()
    {
        return base.ReportDefinition.Sections[6];
    }
    public Section GetSection7()
    {
        return base.ReportDefinition.Sections[7];
    }
    public Section GetSection8()
    {
        return base.ReportDefinition.Sections[8];
    }
    public Section GetSection9()
    {
        return base.ReportDefinition.Sections[9];
    }
    /// <summary>
    /// From here the numbering continues unchanged: GetSection10 returns Sections[10], the eleventh
    /// section.
    /// </summary>
    public Section GetSection10()
    {
        return base.ReportDefinition.Sections[10];
    }
    public Section GetSection11()
    {
        return base.ReportDefinition.Sections[11];
    }
    public Section GetSection12()
    {
        return base.ReportDefinition.Sections[12];
    }
    public Section GetSection13()
    {
        return base.ReportDefinition.Sections[13];
    }
    public Section GetSection14()
    {
        return base.ReportDefinition.Sections[14];
    }
    public Section GetSection15()
    {
        return base.ReportDefinition.Sections[15];
    }

    /// <summary>
    /// Sections are not cached: every call indexes the collection again, so a section removed or
    /// reordered in the definition changes what these getters return.
    /// </summary>
    public Section GetSection16()
    {
        return base.ReportDefinition.Sections[16];
    }
    public Section GetSection17()
    {
        return base.ReportDefinition.Sections[17];
    }
    /// <summary>
    /// The highest index, 18, is the nineteenth section, so the report definition must contain at
    /// least nineteen sections for every getter to resolve.
    /// </summary>
    public Section GetSection18()
    {
        return base.ReportDefinition.Sections[18];
    }
}
