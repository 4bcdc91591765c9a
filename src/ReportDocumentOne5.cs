/*
 * Binds a report layout to the Crystal Reports engine: the two name properties supply the
 * ReportClass base with strings looked up in ResourceStrings, and fourteen getters return sections
 * 0 through 13 of ReportDefinition by position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportDocumentOne5 : ReportClass
{
	public ReportDocumentOne5() {}

	public override string ResourceName
	{
		// Looked up on every access rather than cached, so each read repeats the ResourceStrings
		// call.
		get { return ResourceStrings.Lookup(507501479); }
		set {}
	}

    public override bool NewGenerator { get { return true; } set {} }
    
    public override string FullResourceName
	{
		get { return ResourceStrings.Lookup(507501520); }
		// The empty setter makes FullResourceName read-only in effect: assigned values are
		// dropped.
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
        return ReportDefinition.Sections[12];
    }

    public Section GetSection13()
    {
        // The highest index exposed is 13; a layout with fewer sections leaves this getter without
        // a section to return.
        return ReportDefinition.Sections[13];
    }
}
