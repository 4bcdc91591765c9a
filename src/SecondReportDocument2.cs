/*
 * Wraps an embedded Crystal Reports definition as a strongly typed ReportClass. ResourceName and
 * FullResourceName name the embedded .rpt, and NewGenerator reports true. The GetSection methods
 * return entries 0 to 26 of ReportDefinition.Sections by fixed index, and GetFirstParameterField
 * returns the first parameter field. Those accessors only work if the loaded report has at least
 * 27 sections and one parameter field.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class SecondReportDocument2 : ReportClass
{
	public SecondReportDocument2()
	{
	}

	/// <summary>
	/// The number in each GetSection name equals the index passed to Sections, from 0 here up to 26
	/// in GetSection26. None of them checks the section count first.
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

	public CrystalDecisions.CrystalReports.Engine.Section GetSection20()
	{
		return this.ReportDefinition.Sections[20];
	}

	public CrystalDecisions.CrystalReports.Engine.Section GetSection21()
	{
		return this.ReportDefinition.Sections[21];
	}

	public CrystalDecisions.CrystalReports.Engine.Section GetSection22()
	{
		return this.ReportDefinition.Sections[22];
	}

	public CrystalDecisions.CrystalReports.Engine.Section GetSection23()
	{
		return this.ReportDefinition.Sections[23];
	}

	public CrystalDecisions.CrystalReports.Engine.Section GetSection24()
	{
		return this.ReportDefinition.Sections[24];
	}

	public CrystalDecisions.CrystalReports.Engine.Section GetSection25()
	{
		return this.ReportDefinition.Sections[25];
	}

	public CrystalDecisions.CrystalReports.Engine.Section GetSection26()
	{
		return this.ReportDefinition.Sections[26];
	}

	/// <summary>
	/// Returns index 0 of DataDefinition.ParameterFields without checking that any parameter field
	/// exists.
	/// </summary>
	public IParameterField GetFirstParameterField()
	{
		return this.DataDefinition.ParameterFields[0];
	}

	/// <summary>
	/// Returns the fixed short name of the embedded report file. The empty setter discards any
	/// assigned value, so the name cannot be changed through this property.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return "Transfers.rpt";
		}
		set
		{
		}
	}

	/// <summary>
	/// Always returns true, and the empty setter ignores assignments.
	/// </summary>
	public override bool NewGenerator
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	/// <summary>
	/// Returns the short resource name with a dotted prefix. Like the other overrides, its setter
	/// ignores any value given.
	/// </summary>
	public override string FullResourceName
	{
		get
		{
			return "Bloodbank.Transfers.rpt";
		}
		set
		{
		}
	}
}
