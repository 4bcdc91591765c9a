/*
 * Exposes a Crystal Reports report definition as a typed class. The resource-name properties
 * identify the report to the base ReportClass, and the GetSection methods give fixed-index access
 * to its sections.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class SalesReport : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public SalesReport() : base()
	{			
	}
	/// <summary>
	/// Both name properties come from ResourceStrings. Their setters discard any assigned value, so
	/// callers cannot change the names.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507500084);
		}
		set
		{}}
	
	/// <summary>
	/// Always returns true; as with the names, assignments are ignored.
	/// </summary>
	public override bool NewGenerator
	{
		get
		{
			return true;
		}
		set
		{}}
	
	public override string FullResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507500116);
		}
		set
		{}}
	#region Section Accessors
	/// <summary>
	/// Each accessor returns the section at its own fixed index in ReportDefinition.Sections, 0
	/// through 18. The set assumes the loaded report has at least 19 sections, and nothing here
	/// checks the count first.
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
	{
		return ReportDefinition.Sections[0];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection1()
	{
		return ReportDefinition.Sections[1];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection2()
	{
		return ReportDefinition.Sections[2];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection3()
	{
		return ReportDefinition.Sections[3];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection4()
	{
		return ReportDefinition.Sections[4];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection5()
	{
		return ReportDefinition.Sections[5];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection6()
	{
		return ReportDefinition.Sections[6];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection7()
	{
		return ReportDefinition.Sections[7];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection8()
	{
		return ReportDefinition.Sections[8];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection9()
	{
		return ReportDefinition.Sections[9];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection10()
	{
		return ReportDefinition.Sections[10];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
	{
		return ReportDefinition.Sections[11];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection12()
	{
		return ReportDefinition.Sections[12];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection13()
	{
		return ReportDefinition.Sections[13];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection14()
	{
		return ReportDefinition.Sections[14];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection15()
	{
		return ReportDefinition.Sections[15];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection16()
	{
		return ReportDefinition.Sections[16];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection17()
	{
		return ReportDefinition.Sections[17];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection18()
	{
		return ReportDefinition.Sections[18];
	}
	#endregion
}
