/*
 * Wraps the embedded CrystalReport16.rpt template as a typed report class. The resource properties
 * tell the inherited engine which file to load, and twenty-six accessors return sections of the
 * loaded definition by fixed position. Apart from the template name, the shape matches the other
 * report class, so the same section-index assumptions apply.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// The class adds no data or behaviour of its own beyond the file name and section shortcuts, so
/// everything else is inherited from ReportClass.
/// </summary>
public sealed class CustomerReport : ReportClass
{
    public CustomerReport()
    {
    }

    /// <summary>
    /// The fixed getter and ignoring setter lock this class to one template; renaming the .rpt
    /// means editing this property and FullResourceName together.
    /// </summary>
    public override string ResourceName
    {
        get { return "CrystalReport16.rpt"; }
        set { }
    }

    /// <summary>
    /// The value is a constant true, so whatever a caller assigns, the base class always reads the
    /// same value.
    /// </summary>
    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }

    /// <summary>
    /// This has to stay identical to ResourceName, since both refer to the single embedded
    /// template.
    /// </summary>
    public override string FullResourceName
    {
        get { return "CrystalReport16.rpt"; }
        set { }
    }

    /// <summary>
    /// Sections[N] is read fresh on every call, so GetSection0 to GetSection25 only return the
    /// intended sections while the template keeps at least 26 sections in this order.
    /// </summary>
    public Section GetSection0()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[0];
    }

    public Section GetSection1()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[1];
    }

    public Section GetSection2()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[2];
    }

    public Section GetSection3()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[3];
    }

    public Section GetSection4()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[4];
    }

    public Section GetSection5()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[5];
    }

    public Section GetSection6()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[6];
    }

    public Section GetSection7()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[7];
    }

    public Section GetSection8()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[8];
    }

    public Section GetSection9()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[9];
    }

    public Section GetSection10()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[10];
    }

    public Section GetSection11()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[11];
    }

    public Section GetSection12()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[12];
    }

    public Section GetSection13()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[13];
    }

    public Section GetSection14()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[14];
    }

    public Section GetSection15()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[15];
    }

    public Section GetSection16()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[16];
    }

    public Section GetSection17()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[17];
    }

    public Section GetSection18()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[18];
    }

    public Section GetSection19()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[19];
    }

    public Section GetSection20()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[20];
    }

    public Section GetSection21()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[21];
    }

    public Section GetSection22()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[22];
    }

    public Section GetSection23()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[23];
    }

    public Section GetSection24()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[24];
    }

    public Section GetSection25()
    {
        return ((ReportDocument)this).ReportDefinition.Sections[25];
    }
}
