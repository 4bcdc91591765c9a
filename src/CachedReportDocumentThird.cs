/*
 * Wraps the largest of these report layouts as a ReportClass subclass for the Crystal Reports
 * engine. ResourceName and FullResourceName are produced by ResourceStrings.Lookup from fixed
 * integer keys on each access, and NewGenerator is pinned to true. Because every setter ignores
 * its value, these three properties cannot be overridden from outside. Twenty-seven accessors
 * index the report definition's Sections collection at positions 0 through 26. Their meaning
 * therefore rests entirely on the section order stored in the report.
 */
using System.Linq;

using System.Windows.Forms;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
#region "Report"

public sealed class CachedReportDocumentThird : ReportClass
{
	public CachedReportDocumentThird()
	{
	}

	public override string ResourceName
	{
		// The integer key picks the resource name handed to the engine. It is evaluated on each
		// get.
		get { return ResourceStrings.Lookup(507501993); }
		// Assignments are ignored, so the value always comes from the lookup above.
		set { }// do nothing
	}

	public override bool NewGenerator
	{
		// Constant true; setting it has no effect.
		get { return true; }
		set { }// do nothing
	}

	public override string FullResourceName
	{
		// This follows the same pattern as ResourceName, with a different key.
		get { return ResourceStrings.Lookup(507502017); }
		set { }// do nothing
	}

	/// <summary>
	/// Accessors are positional. Inserting a section in the layout shifts what every later
	/// GetSectionN returns.
	/// </summary>
	public Section GetSection0()
	{
		return this.ReportDefinition.Sections[0];
	}

	public Section GetSection1()
	{
		return this.ReportDefinition.Sections[1];
	}

	public Section GetSection2()
	{
		return this.ReportDefinition.Sections[2];
	}

	public Section GetSection3()
	{
		return this.ReportDefinition.Sections[3];
	}

	public Section GetSection4()
	{
		return this.ReportDefinition.Sections[4];
	}

	public Section GetSection5()
	{
		return this.ReportDefinition.Sections[5];
	}

	public Section GetSection6()
	{
		return this.ReportDefinition.Sections[6];
	}

	public Section GetSection7()
	{
		return this.ReportDefinition.Sections[7];
	}

	public Section GetSection8()
	{
		return this.ReportDefinition.Sections[8];
	}

	public Section GetSection9()
	{
		return this.ReportDefinition.Sections[9];
	}

	public Section GetSection10()
	{
		return this.ReportDefinition.Sections[10];
	}

	public Section GetSection11()
	{
		return this.ReportDefinition.Sections[11];
	}

	public Section GetSection12()
	{
		return this.ReportDefinition.Sections[12];
	}

	public Section GetSection13()
	{
		return this.ReportDefinition.Sections[13];
	}

	public Section GetSection14()
	{
		return this.ReportDefinition.Sections[14];
	}

	public Section GetSection15()
	{
		return this.ReportDefinition.Sections[15];
	}

	public Section GetSection16()
	{
		return this.ReportDefinition.Sections[16];
	}

	public Section GetSection17()
	{
		return this.ReportDefinition.Sections[17];
	}

	public Section GetSection18()
	{
		return this.ReportDefinition.Sections[18];
	}

	public Section GetSection19()
	{
		return this.ReportDefinition.Sections[19];
	}

	public Section GetSection20()
	{
		return this.ReportDefinition.Sections[20];
	}

	public Section GetSection21()
	{
		return this.ReportDefinition.Sections[21];
	}

	public Section GetSection22()
	{
		return this.ReportDefinition.Sections[22];
	}

	public Section GetSection23()
	{
		return this.ReportDefinition.Sections[23];
	}

	public Section GetSection24()
	{
		return this.ReportDefinition.Sections[24];
	}

	public Section GetSection25()
	{
		return this.ReportDefinition.Sections[25];
	}

	/// <summary>
	/// This is the last slot read, which requires at least 27 sections for all accessors to reach
	/// one.
	/// </summary>
	public Section GetSection26()
	{
		return this.ReportDefinition.Sections[26];
	}
}
#endregion
