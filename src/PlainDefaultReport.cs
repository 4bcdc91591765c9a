/*
 * Wraps a Crystal Reports report using its own pair of lookup keys for the resource names. Five
 * accessors return sections 0 to 4 by position, so the report must have at least five sections.
 */
using CrystalDecisions.ReportSource;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class PlainDefaultReport : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public PlainDefaultReport() : base()
	{
	}
	#region Overriden Properties
	public override string ResourceName
	{
		// Each name getter resolves its key on each read, and the empty setters discard any
		// assigned value.
		get { return ResourceStrings.Lookup(507497901); } set { }
	}
	public override bool NewGenerator
	{
		get { return true; } set { }
	}
	public override string FullResourceName
	{
		get { return ResourceStrings.Lookup(507497922); } set { }
	}
	#endregion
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
		// Index 4 is the highest used here, so every accessor works only if the report holds at
		// least five sections.
		return this.ReportDefinition.Sections[4];
	}
}
