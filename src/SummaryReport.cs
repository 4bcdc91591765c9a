/*
 * Wraps a Crystal Reports report as a typed ReportClass. Its resource names come from two fixed
 * ResourceStrings.Lookup keys, which the base class uses to find the report. Twelve accessors
 * return sections 0 to 11 by position.
 */
using CrystalDecisions.ReportSource;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class SummaryReport : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public SummaryReport() : base()
	{
	}
	#region Overriden Properties
	/// <summary>
	/// Resolves its name through ResourceStrings.Lookup on each read, and the empty setter ignores
	/// assignments.
	/// </summary>
	public override string ResourceName
	{
		get { return ResourceStrings.Lookup(507501198); } set { }
	}
	public override bool NewGenerator
	{
		get { return true; } set { }
	}
	public override string FullResourceName
	{
		get { return ResourceStrings.Lookup(507501240); } set { }
	}
	#endregion
	/// <summary>
	/// GetSectionN returns Sections[N] without caching; for example, GetSection7 returns
	/// Sections[7].
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
	{
		return this.ReportDefinition.Sections[0];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection1()
	{
		return this.ReportDefinition.Sections[1];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection2()
	{
		return this.ReportDefinition.Sections[2];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection3()
	{
		return this.ReportDefinition.Sections[3];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection4()
	{
		return this.ReportDefinition.Sections[4];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection5()
	{
		return this.ReportDefinition.Sections[5];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection6()
	{
		return this.ReportDefinition.Sections[6];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection7()
	{
		return this.ReportDefinition.Sections[7];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection8()
	{
		return this.ReportDefinition.Sections[8];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection9()
	{
		return this.ReportDefinition.Sections[9];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection10()
	{
		return this.ReportDefinition.Sections[10];
	}
	/// <summary>
	/// Index 11 is the highest used, so the report must have at least twelve sections for every
	/// accessor here to work.
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
	{
		return this.ReportDefinition.Sections[11];
	}
}
