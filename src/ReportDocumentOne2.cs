/*
 * Wraps another embedded .rpt as a typed ReportClass. It has the widest range of positional
 * accessors here, 26 in all, from GetSection0 to GetSection25, each indexing
 * ReportDefinition.Sections. GetParameterField exposes the first entry of
 * DataDefinition.ParameterFields. The resource names and the generator flag are fixed, because
 * their setters discard any assignment.
 */
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

/// <summary>
/// Sealed; the embedded report is chosen only by the resource strings below.
/// </summary>
public sealed class ReportDocumentOne2 : ReportClass
{
	/// <summary>
	/// This constructor is empty, so construction relies entirely on ReportClass.
	/// </summary>
	public ReportDocumentOne2()
	{
	}

     public override string ResourceName
    {
        // This is the shortest resource name in the set. It still must match the embedded file
        // name exactly, including the _f0 suffix.
        get { return "تحلية_f0.rpt"; }
        // Writes are ignored and the getter keeps returning the literal.
        set { }
    }

    public override bool NewGenerator
    {
        // This value is pinned to true for the base class to read, and its setter has no effect.
        get { return true; }
        set { }
    }

    public  override string FullResourceName
    {
        // This must stay equal to the namespace prefix followed by ResourceName. Renaming one
        // without the other breaks the resource lookup.
        get { return "Dorberel_Pro.تحلية_f0.rpt"; }
        set { }
    }

    /// <summary>
    /// The accessors map N to Sections[N] in zero-based stored order, and an index past the
    /// report's section count is not checked here.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {		
        // This is a reference conversion only, so rd and this are the same object.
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

    public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[11];
	}

    /// <summary>
    /// For example, GetSection12 returns Sections[12], the thirteenth section.
    /// </summary>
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

    public CrystalDecisions.CrystalReports.Engine.Section GetSection24()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[24];
	}

    /// <summary>
    /// This is the highest index here, so the .rpt must have at least 26 sections or the call fails
    /// in the collection indexer.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection25()
    {		
        ReportDocument rd = this;
		return rd.ReportDefinition.Sections[25];
	}

	/// <summary>
	/// Only the parameter at position 0 is exposed, through IParameterField. Other parameters must
	/// be read from DataDefinition.ParameterFields directly, and a report with no parameters has no
	/// entry at index 0.
	/// </summary>
	public IParameterField GetParameterField()
	{	
		ReportDocument rd = this;
		return  rd.DataDefinition.ParameterFields[0];
	}

}
