/*
 * Defines a Crystal Reports ReportClass whose names come from ResourceStrings.Decode.
 * ResourceName, NewGenerator and FullResourceName return fixed values and ignore any assignment.
 * GetSection0 through GetSection12 each return the section at the matching index of
 * ReportDefinition.Sections.
 */
using System.CodeDom.Compiler;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class SecondaryReportDocument2 : ReportClass
{
    // Methods
    public SecondaryReportDocument2()
    {
    }

    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Decode(507456403);
        }
        // The setter is empty, so assigning ResourceName has no effect and the getter keeps
        // returning the decoded name.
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
            return ResourceStrings.Decode(507456438);
        }
        set
        {
        }
    }

    /// <summary>
    /// Index 0 is the first section. GetSection12 needs the definition to have at least 13
    /// sections.
    /// </summary>
    public Section GetSection0()
    {
        return this.ReportDefinition.Sections[0];
    }

    public Section GetSection1()
    {
        return this.ReportDefinition.Sections[1];
    }

    public Section GetSection2()
    {
        return this.ReportDefinition.Sections[2];
    }

    public Section GetSection3()
    {
        return this.ReportDefinition.Sections[3];
    }

    public Section GetSection4()
    {
        return this.ReportDefinition.Sections[4];
    }

    public Section GetSection5()
    {
        return this.ReportDefinition.Sections[5];
    }

    public Section GetSection6()
    {
        return this.ReportDefinition.Sections[6];
    }

    public Section GetSection7()
    {
        return this.ReportDefinition.Sections[7];
    }

    public Section GetSection8()
    {
        return this.ReportDefinition.Sections[8];
    }

    public Section GetSection9()
    {
        return this.ReportDefinition.Sections[9];
    }

    public Section GetSection10()
    {
        return this.ReportDefinition.Sections[10];
    }

    public Section GetSection11()
    {
        return this.ReportDefinition.Sections[11];
    }

    public Section GetSection12()
    {
        return this.ReportDefinition.Sections[12];
    }

}
