/*
 * Binds a report layout to the Crystal Reports engine, handing the ReportClass base its two
 * resource names from ResourceStrings and exposing twelve sections, 0 through 11, by position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportDocumentThree5 : ReportClass
{
	public ReportDocumentThree5() {}

	public override string ResourceName
	{
		get { return ResourceStrings.Lookup(507498438); }
		set {}
	}

    /// <summary>
    /// Reads always return true, and the empty setter ignores writes.
    /// </summary>
    public override bool NewGenerator { get { return true; } set {} }
    
    public override string FullResourceName
	{
		get { return ResourceStrings.Lookup(507498495); }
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
        // Only twelve sections, 0 through 11, are exposed; any later section in the layout is
        // reachable only through ReportDefinition.Sections directly.
        return ReportDefinition.Sections[11];
    }
}
