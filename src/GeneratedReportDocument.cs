/*
 * Connects a compiled report resource to the Crystal Reports engine through ReportClass,
 * overriding the resource-name properties with keyed ResourceStrings lookups. Sections 0 through
 * 23 are reachable by fixed index. Unlike the other report wrappers, it also hands out the first
 * parameter field from the data definition. Callers can use that field to work with the report's
 * parameter before running it.
 */
using System.Linq;

using System.Windows.Forms;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
#region "Report"

public sealed class GeneratedReportDocument : ReportClass
{
	public GeneratedReportDocument()
	{
	}

	public override string ResourceName
	{
		// Computed from the integer key on every read; the setter discards assignments.
		get { return ResourceStrings.Lookup(507442588); }
		set { }// do nothing
	}

	public override bool NewGenerator
	{
		get { return true; }
		set { }// do nothing
	}

	public override string FullResourceName
	{
		// This key is separate from ResourceName's and is resolved the same way.
		get { return ResourceStrings.Lookup(507456170); }
		set { }// do nothing
	}

	/// <summary>
	/// Returns whatever section is first in the definition's stored order.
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

	/// <summary>
	/// This is the final section accessor, which needs at least 24 sections.
	/// </summary>
	public Section GetSection23()
	{
		return this.ReportDefinition.Sections[23];
	}

	/// <summary>
	/// Reads only slot 0 of the parameter fields, so it assumes at least one parameter is defined.
	/// Any further parameters are not exposed by this class.
	/// </summary>
	public IParameterField GetParameterField()
	{
		return this.DataDefinition.ParameterFields[0];
	}
}
#endregion
