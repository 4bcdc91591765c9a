/*
 * Wraps a compiled Crystal Reports resource as a ReportClass subclass. It overrides the two
 * resource-name properties so the engine learns which resource to load, and it exposes the
 * report's sections by position. Both names are resolved through ResourceStrings.Lookup with fixed
 * integer keys each time they are read. Each GetSection method reads one fixed slot, 0 through 25,
 * of the report definition's Sections collection, so callers depend on that section order in the
 * report layout.
 */
using System.Linq;

using System.Windows.Forms;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
#region "Report"

public sealed class AlternateReport : ReportClass
{
	public AlternateReport()
	{
	}

	public override string ResourceName
	{
		// Resolved on every read from an integer key. Changing the key changes which resource name
		// the engine is given.
		get { return ResourceStrings.Lookup(507501570); }
		// Assigned values are discarded, so only the lookup key above decides the name.
		set { }// do nothing
	}

	public override bool NewGenerator
	{
		// Fixed at true; the ignored setter keeps it that way whatever a caller assigns.
		get { return true; }
		set { }// do nothing
	}

	public override string FullResourceName
	{
		// Uses the same lookup scheme as ResourceName, with its own key.
		get { return ResourceStrings.Lookup(507501630); }
		set { }// do nothing
	}

	/// <summary>
	/// This is a positional accessor. If sections are added or reordered in the report layout,
	/// every GetSectionN returns a different section without any error here.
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

	/// <summary>
	/// This is the highest slot read here, so the definition needs at least 26 sections for every
	/// accessor to reach a section.
	/// </summary>
	public Section GetSection25()
	{
		return this.ReportDefinition.Sections[25];
	}
}
#endregion
