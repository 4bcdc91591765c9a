/*
 * Wraps another embedded .rpt as a typed ReportClass located by two fixed resource names. It
 * offers 25 positional accessors, from GetSection0 through GetSection24, each returning
 * ReportDefinition.Sections at that index. GetParameterField exposes the first parameter field.
 * Every property setter discards its value, so this configuration cannot be altered at run time.
 */
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

/// <summary>
/// Sealed, so the report is selected only by the strings in this class.
/// </summary>
public sealed class ReportDocumentTwo2 : ReportClass
{
	/// <summary>
	/// This constructor adds nothing, and all setup comes from ReportClass.
	/// </summary>
	public ReportDocumentTwo2()
	{
	}

     public override string ResourceName
    {
        // This must equal the embedded file name exactly, including the hyphens around the Arabic
        // word and the _f0 suffix.
        get { return "تحلية خزانات-نسخة-_f0.rpt"; }
        // The assignment is swallowed, and the getter always returns this literal.
        set { }
    }

    public override bool NewGenerator
    {
        // The base class reads this flag. It stays true whatever is assigned.
        get { return true; }
        set { }
    }

    public  override string FullResourceName
    {
        // This string is ResourceName behind the namespace prefix, so a rename must touch both
        // properties.
        get { return "Dorberel_Pro.تحلية خزانات-نسخة-_f0.rpt"; }
        set { }
    }

    /// <summary>
    /// GetSectionN returns Sections[N] by zero-based position. Nothing here compares N with the
    /// report's actual section count.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {		
        // The cast to ReportDocument only changes the static type, and rd refers to this same
        // instance.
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

    /// <summary>
    /// For example, GetSection11 gives Sections[11], the twelfth section in stored order.
    /// </summary>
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

    public CrystalDecisions.CrystalReports.Engine.Section GetSection23()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[23];
	}

    /// <summary>
    /// The last accessor requires at least 25 sections. A report with fewer sections makes this
    /// index fail in the Sections collection.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection24()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[24];
	}

	/// <summary>
	/// This returns only ParameterFields[0] as IParameterField. Further parameters need
	/// DataDefinition directly, and a report without parameters has no entry at that position.
	/// </summary>
	public IParameterField GetParameterField()
	{	
		ReportDocument rd = this;
		return  rd.DataDefinition.ParameterFields[0];
	}

}
