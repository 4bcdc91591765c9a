/*
 * Exposes a second embedded .rpt as a typed ReportClass with fixed resource names. There are 24
 * positional accessors, GetSection0 through GetSection23, and each indexes
 * ReportDefinition.Sections directly. Unlike some sibling wrappers, it has no accessor for
 * parameter fields, so callers needing parameters must go through the inherited DataDefinition.
 * All setters ignore assigned values.
 */
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

/// <summary>
/// Only the resource strings tell this class apart from its siblings; the member layout is
/// otherwise the same pattern.
/// </summary>
public sealed class CachedReportDocumentAlternate : ReportClass
{
	public CachedReportDocumentAlternate()
	{
	}

     /// <summary>
     /// The name must equal the embedded file name exactly, Arabic text and _f0 suffix included.
     /// </summary>
     public override string ResourceName
    {
        get { return "تحلية خزانات_f0.rpt"; }
        // The assignment is discarded, so the name is fixed at compile time.
        set { }
    }

    public override bool NewGenerator
    {
        // This value is fixed at true and read by the base class; setting it has no effect.
        get { return true; }
        set { }
    }

    /// <summary>
    /// Keep this in step with ResourceName. Renaming the .rpt means editing both strings, because
    /// this full name is what identifies the embedded resource.
    /// </summary>
    public  override string FullResourceName
    {
        get { return "Dorberel_Pro.تحلية خزانات_f0.rpt"; }
        set { }
    }

    /// <summary>
    /// Each GetSectionN casts to ReportDocument and returns the section at zero-based position N in
    /// the stored report order.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {		
        // Assigning this to a base-typed local changes only the static type and creates no copy.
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

    /// <summary>
    /// For example, GetSection9 yields the tenth section, Sections[9].
    /// </summary>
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
    /// The last accessor requires at least 24 sections in the .rpt. With fewer sections, this index
    /// is out of range and no check here prevents the call.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection23()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[23];
	}
}
