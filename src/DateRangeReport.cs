/*
 * Exposes another Crystal Reports report through the same ReportClass pattern. Two fixed lookup
 * keys supply the resource names that the base class uses to find the report. Thirteen accessors
 * then return its sections by position, and none of them touch its parameters.
 */
using CrystalDecisions.ReportSource;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class DateRangeReport : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public DateRangeReport() : base()
	{
	}
	#region Overriden Properties
	/// <summary>
	/// Looks up its string by key on each read, and the empty setter discards any assignment, so
	/// the name is fixed.
	/// </summary>
	public override string ResourceName
	{
		get { return ResourceStrings.Lookup(507501311); } set { }
	}
	/// <summary>
	/// Always returns true, and its setter also has no effect.
	/// </summary>
	public override bool NewGenerator
	{
		get { return true; } set { }
	}
	public override string FullResourceName
	{
		get { return ResourceStrings.Lookup(507501291); } set { }
	}
	#endregion
	/// <summary>
	/// GetSectionN returns Sections[N] unchanged; for example, GetSection5 returns Sections[5].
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
	public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
	{
		return this.ReportDefinition.Sections[11];
	}
	/// <summary>
	/// Index 12 is the highest used, so the report must define at least 13 sections for every
	/// accessor here to work.
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.Section GetSection12()
	{
		return this.ReportDefinition.Sections[12];
	}
}
