/*
 * Wraps a smaller embedded .rpt as a typed ReportClass found through fixed resource names. It
 * provides 12 positional accessors, GetSection0 to GetSection11, and no parameter accessor. The
 * setters discard their values.
 */
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

public sealed class ReportDocumentTwo : ReportClass
{
	public ReportDocumentTwo()
	{
	}

     /// <summary>
     /// This must match the embedded file name exactly, parentheses and spaces included.
     /// </summary>
     public override string ResourceName
    {
        get { return "تحلية خزانات المياه (منظر جانبي)_f0.rpt"; }
        set { }
    }

    public override bool NewGenerator
    {
        // This is fixed at true for the base class, and the setter ignores writes.
        get { return true; }
        set { }
    }

    public  override string FullResourceName
    {
        // Edit this together with ResourceName, since it is the same name behind the namespace
        // prefix.
        get { return "Dorberel_Pro.تحلية خزانات المياه (منظر جانبي)_f0.rpt"; }
        set { }
    }

    /// <summary>
    /// Sections are taken by zero-based position in stored order, without a bounds check.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {		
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
    /// Index 11 is the top one, so the report must have at least 12 sections.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[11];
	}
}
