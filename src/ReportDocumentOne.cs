/*
 * Wraps a third embedded .rpt as a typed ReportClass. The base class finds the report through the
 * two fixed resource names, and the class offers 18 positional accessors, GetSection0 to
 * GetSection17. It has no parameter accessor. The setters are empty, so the names and the
 * generator flag stay constant.
 */
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

/// <summary>
/// Sealed, so it cannot be extended; to point at another report, change the resource strings.
/// </summary>
public sealed class ReportDocumentOne : ReportClass
{
	public ReportDocumentOne()
	{
	}

     public override string ResourceName
    {
        // This is the longest resource name in the set. Its spaces, parentheses and the A4
        // fragment must match the embedded file name exactly.
        get { return "تحلية خزانات المياه (منظر جانبي) A4 حجم رسالة طباعة حراري_f0.rpt"; }
        set { }
    }

    /// <summary>
    /// The base class reads this fixed true; assignments are dropped.
    /// </summary>
    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }

    public  override string FullResourceName
    {
        // This must be the same text as ResourceName with the namespace prefix in front, so edit
        // both together.
        get { return "Dorberel_Pro.تحلية خزانات المياه (منظر جانبي) A4 حجم رسالة طباعة حراري_f0.rpt"; }
        set { }
    }

    /// <summary>
    /// The section accessors return Sections[N] by zero-based position and do no range check.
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

    /// <summary>
    /// For example, GetSection8 returns the ninth section in the report's stored order.
    /// </summary>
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

    /// <summary>
    /// Index 17 is the top accessor, so this wrapper assumes the report holds at least 18 sections.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection17()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[17];
	}
}
