/*
 * Binds a Crystal Reports report to a typed ReportClass. The base class finds the report through
 * the two names that ResourceStrings.Lookup returns for fixed keys. Seventeen accessors then give
 * positional access to its sections. Because none of them read DataDefinition, parameters must be
 * reached through the base class.
 */
using CrystalDecisions.ReportSource;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportTemplate5 : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	/// <summary>
	/// Has no body of its own, so building and loading the report is left entirely to the base
	/// class.
	/// </summary>
	public ReportTemplate5() : base()
	{
	}
	#region Overriden Properties
	/// <summary>
	/// The value comes from ResourceStrings.Lookup on every read. The setter is empty, so assigning
	/// a new name has no effect.
	/// </summary>
	public override string ResourceName
	{
		get { return ResourceStrings.Lookup(507497738); } set { }
	}
	/// <summary>
	/// Always returns true, whatever is assigned to it.
	/// </summary>
	public override bool NewGenerator
	{
		get { return true; } set { }
	}
	public override string FullResourceName
	{
		get { return ResourceStrings.Lookup(507497762); } set { }
	}
	#endregion
	/// <summary>
	/// GetSectionN returns ReportDefinition.Sections[N] at the moment of the call; for example,
	/// GetSection10 returns Sections[10].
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
	public CrystalDecisions.CrystalReports.Engine.Section GetSection12()
	{
		return this.ReportDefinition.Sections[12];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection13()
	{
		return this.ReportDefinition.Sections[13];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection14()
	{
		return this.ReportDefinition.Sections[14];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection15()
	{
		return this.ReportDefinition.Sections[15];
	}
	/// <summary>
	/// Index 16 is the highest used, so every accessor works only if the report holds at least 17
	/// sections.
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.Section GetSection16()
	{
		return this.ReportDefinition.Sections[16];
	}
}
