/*
 * Binds a report layout to the Crystal Reports engine; ResourceName and FullResourceName give the
 * ReportClass base its resource names, looked up in ResourceStrings, and thirteen getters return
 * sections 0 through 12 of the loaded definition.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportDocumentFive5 : ReportClass
{
	public ReportDocumentFive5() {}

	public override string ResourceName
	{
		get { return ResourceStrings.Lookup(507498104); }
		set {}
	}

    /// <summary>
    /// Reads always return true; the empty setter discards any value written to it.
    /// </summary>
    public override bool NewGenerator { get { return true; } set {} }
    
    public override string FullResourceName
	{
		get { return ResourceStrings.Lookup(507498131); }
		// Writes are ignored here too, so the full name can only change through the
		// ResourceStrings entry for its key.
		set {}
	}
    
    public Section GetSection0()
	{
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
        // Index 12 is the last one exposed; each getter reads ReportDefinition again on every
        // call, so no section is cached here.
        return ReportDefinition.Sections[12];
    }
}
