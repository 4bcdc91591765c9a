/*
 * Exposes one Crystal Reports report as a typed ReportClass. The base class uses the names from
 * ResourceName and FullResourceName to find the report it wraps, and the accessors below read that
 * loaded report by fixed position. ReportDefinition and DataDefinition only hold the expected
 * sections and parameters once those names resolve to the right report, so every accessor here
 * depends on the overridden name properties.
 */
using CrystalDecisions.ReportSource;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class CompactReport2 : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	/// <summary>
	/// Adds nothing to the base constructor, so all setup of the report goes through the base class
	/// and the overridden name properties.
	/// </summary>
	public CompactReport2() : base()
	{
	}
	#region Overriden Properties
	/// <summary>
	/// Resolves a fixed integer key through ResourceStrings.Lookup on every read. The empty setter
	/// throws away any assigned value, so callers cannot redirect the report to another resource.
	/// </summary>
	public override string ResourceName
	{
		get { return ResourceStrings.Lookup(507442442); } set { }
	}
	/// <summary>
	/// Always returns true, and assignments are ignored in the same way as for the name properties.
	/// </summary>
	public override bool NewGenerator
	{
		get { return true; } set { }
	}
	/// <summary>
	/// Uses a different key from ResourceName, so the short name and the full name are looked up
	/// independently and can be changed separately.
	/// </summary>
	public override string FullResourceName
	{
		get { return ResourceStrings.Lookup(507500832); } set { }
	}
	#endregion
	/// <summary>
	/// Each GetSectionN returns Sections[N] of the report definition; for example, GetSection3
	/// returns Sections[3]. Nothing is cached, so each call reads the collection as it stands at
	/// that moment.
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
	public CrystalDecisions.CrystalReports.Engine.Section GetSection16()
	{
		return this.ReportDefinition.Sections[16];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection17()
	{
		return this.ReportDefinition.Sections[17];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection18()
	{
		return this.ReportDefinition.Sections[18];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection19()
	{
		return this.ReportDefinition.Sections[19];
	}
	/// <summary>
	/// This is the highest index used here, so every accessor works only if the report holds at
	/// least 21 sections (indices 0 through 20).
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.Section GetSection20()
	{
		return this.ReportDefinition.Sections[20];
	}
	/// <summary>
	/// Takes position 0 of DataDefinition.ParameterFields. It depends on the report declaring at
	/// least one parameter and on the order that collection gives its fields.
	/// </summary>
	public CrystalDecisions.Shared.IParameterField GetFirstParameterField()
	{
		return this.DataDefinition.ParameterFields[0];
	}
}
