/*
 * Binds a report layout to the Crystal Reports engine: ResourceName and FullResourceName hand the
 * ReportClass base names looked up in ResourceStrings, and fourteen getters return sections 0
 * through 13 by position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportDocumentFour5 : ReportClass
{
	public ReportDocumentFour5() {}

	public override string ResourceName
	{
		// Both names come from ResourceStrings by numeric key, each with its own key, and neither
		// is kept after the read.
		get { return ResourceStrings.Lookup(507497992); }
		set {}
	}

    public override bool NewGenerator { get { return true; } set {} }
    
    public override string FullResourceName
	{
		get { return ResourceStrings.Lookup(507498030); }
		set {}
	}
    
    public Section GetSection0()
	{
		// Position 0 is the first entry in the layout's section collection; every getter assumes
		// the layout's section order stays as it is.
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
        // The layout needs at least fourteen sections, or this lookup at index 13 has nothing to
        // return.
        return ReportDefinition.Sections[13];
    }
}
