/*
 * Describes one report for the Crystal Reports engine: it names its resources through looked-up
 * strings, reports the new generator as in use, and exposes the sections of its definition by
 * fixed position.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class SecondaryReportDocument3 : ReportClass
{
    #region InitializeReport
    public SecondaryReportDocument3()
    { }

    /// <summary>
    /// The setter discards any value, so the name always comes from the lookup; FullResourceName
    /// below behaves the same way.
    /// </summary>
    public override string ResourceName
    {
        get { return ResourceStrings.Lookup(507500238); }
        set { }
    }

    /// <summary>
    /// Always true, and assignments are ignored.
    /// </summary>
    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }

    public override string FullResourceName
    {
        get { return ResourceStrings.Lookup(507500285); }
        set { }
    }

    /// <summary>
    /// Each GetSectionN returns ReportDefinition.Sections[N], for N from 0 to 16. They depend on
    /// the definition's section order, not on section names, so reordering sections in the report
    /// changes what each accessor returns.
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

    public Section GetSection16()
    {
        return base.ReportDefinition.Sections[16];
    }
    #endregion
}
