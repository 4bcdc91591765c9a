/*
 * Exposes one Crystal Reports report as a sealed ReportClass subclass. Two resource-name
 * properties resolve through ResourceStrings.Lookup with fixed numeric keys, NewGenerator is fixed
 * at true, and twenty-eight accessors return sections 0 to 27 of ReportDefinition by position. All
 * three overridden properties ignore writes, so their values depend only on the lookup keys and
 * constants written here.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;

public sealed class ReportDocumentGamma : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    /// <summary>
    /// There are no fields to set up, and the body is empty.
    /// </summary>
    public ReportDocumentGamma()
    {
    }

    public override System.String ResourceName
    {
        // This key differs from FullResourceName's. The result of the lookup is returned
        // unchanged.
        get { return ResourceStrings.Lookup(507501339); }
        set { }
    }

    public override System.Boolean NewGenerator
    {
        // This is the same constant as in the other report classes.
        get { return true; }
        set { }
    }

    public override System.String FullResourceName
    {
        // The name is read through the same lookup as ResourceName, with its own key, and nothing
        // is cached.
        get { return ResourceStrings.Lookup(507501367); }
        set { }
    }

    public Section GetSection0()
    {
        // Each accessor is one indexed read. Numbering follows the section collection, starting at
        // 0.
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
        return ReportDefinition.Sections[19];
    }

    public Section GetSection20()
    {
        return ReportDefinition.Sections[20];
    }

    public Section GetSection21()
    {
        return ReportDefinition.Sections[21];
    }

    public Section GetSection22()
    {
        return ReportDefinition.Sections[22];
    }

    public Section GetSection23()
    {
        return ReportDefinition.Sections[23];
    }

    public Section GetSection24()
    {
        return ReportDefinition.Sections[24];
    }

    public Section GetSection25()
    {
        return ReportDefinition.Sections[25];
    }

    public Section GetSection26()
    {
        return ReportDefinition.Sections[26];
    }

    public Section GetSection27()
    {
        // This is the highest index in this class; a definition with 27 or fewer sections cannot
        // supply it.
        return ReportDefinition.Sections[27];
    }
}
