/*
 * Wraps one embedded Crystal Reports definition as a typed report object. ReportClass reads the
 * fixed resource names below to locate the .rpt built into the assembly. The accessors then reach
 * into the loaded definition by position: each GetSectionN returns ReportDefinition.Sections[N]
 * for N from 0 to 23, and GetParameterField returns the first parameter field. Every property
 * setter discards its value, so none of these settings can be changed at run time.
 */
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

/// <summary>
/// The class is sealed, so a different report needs its own class with its own resource names.
/// </summary>
public sealed class CachedReportDocument : ReportClass
{
	/// <summary>
	/// This constructor does no setup of its own; everything is left to the ReportClass
	/// constructor.
	/// </summary>
	public CachedReportDocument()
	{
	}

     /// <summary>
     /// This must match the embedded .rpt file name character for character, including the Arabic
     /// text, the spaces and the _f0 suffix, or the resource lookup will not find the report.
     /// </summary>
     public override string ResourceName
    {
        get { return "تحلية خزانات المياه_f0.rpt"; }
        // The setter is empty, so an assignment compiles but is dropped and the getter keeps
        // returning the same literal.
        set { }
    }

    /// <summary>
    /// The base class reads this flag. It is pinned to true, and writes to it are ignored like
    /// those to the name properties.
    /// </summary>
    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }

    public  override string FullResourceName
    {
        // The prefix must stay the namespace the .rpt is embedded under. FullResourceName is
        // "Dorberel_Pro." followed by ResourceName.
        get { return "Dorberel_Pro.تحلية خزانات المياه_f0.rpt"; }
        set { }
    }

    /// <summary>
    /// Section indexes are zero-based and follow the order stored in the .rpt, and none of these
    /// accessors checks the index against the section count.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {		
        // This is only a reference conversion to the base type, so rd is this same object.
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[0];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection1()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[1];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection2()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[2];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection3()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[3];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection4()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[4];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection5()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[5];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection6()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[6];
	}

    /// <summary>
    /// For example, GetSection7 returns Sections[7], which is the eighth section of the report.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection7()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[7];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection8()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[8];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection9()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[9];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection10()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[10];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[11];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection12()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[12];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection13()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[13];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection14()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[14];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection15()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[15];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection16()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[16];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection17()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[17];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection18()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[18];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection19()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[19];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection20()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[20];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection21()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[21];
	}

    public CrystalDecisions.CrystalReports.Engine.Section GetSection22()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[22];
	}

    /// <summary>
    /// This is the highest index exposed here, so callers rely on the report having at least 24
    /// sections. A shorter .rpt makes this call fail inside the Sections collection.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection23()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[23];
	}

	/// <summary>
	/// Only position 0 of DataDefinition.ParameterFields is returned, typed as IParameterField. Any
	/// further parameters are not reachable through this class, and a report with no parameters has
	/// nothing at that position.
	/// </summary>
	public IParameterField GetParameterField()
	{	
		ReportDocument rd = this;
		return  rd.DataDefinition.ParameterFields[0];
	}

}
