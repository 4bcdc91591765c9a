using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Media;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
/// <summary>
/// Each section accessor throws if the loaded report has fewer sections than its index.
/// </summary>
public sealed class SecondaryReportDocument : ReportClass
{
	public SecondaryReportDocument()
	{
	}

	/// <summary>
	/// Setters here ignore the assigned value, so the getter's result always stands.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			// The report that loads depends on this lookup and on FullResourceName's lookup.
			return ResourceStrings.Lookup(507442521);
		}
		set
		{
		}
	}

	public override bool NewGenerator
	{
		get
		{
			// Always true whatever is assigned.
			return true;
		}
		set
		{
		}
	}

	public override string FullResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507496143);
		}
		set
		{
		}
	}

	/// <summary>
	/// Sections are zero-based, so GetSectionN returns the (N+1)th section. All accessors need at
	/// least 23 sections.
	/// </summary>
	public Section GetSection0()
	{
		return ReportDefinition.Sections[0];
	}

	public Section GetSection1()
	{
		return ReportDefinition.Sections[1];
	}

	public Section GetSection2()
	{
		return ReportDefinition.Sections[2];
	}

	public Section GetSection3()
	{
		return ReportDefinition.Sections[3];
	}

	public Section GetSection4()
	{
		return ReportDefinition.Sections[4];
	}

	public Section GetSection5()
	{
		return ReportDefinition.Sections[5];
	}

	public Section GetSection6()
	{
		return ReportDefinition.Sections[6];
	}

	public Section GetSection7()
	{
		return ReportDefinition.Sections[7];
	}

	public Section GetSection8()
	{
		return ReportDefinition.Sections[8];
	}

	public Section GetSection9()
	{
		return ReportDefinition.Sections[9];
	}

	public Section GetSection10()
	{
		return ReportDefinition.Sections[10];
	}

	public Section GetSection11()
	{
		return ReportDefinition.Sections[11];
	}

	public Section GetSection12()
	{
		return ReportDefinition.Sections[12];
	}

	public Section GetSection13()
	{
		return ReportDefinition.Sections[13];
	}

	public Section GetSection14()
	{
		return ReportDefinition.Sections[14];
	}

	public Section GetSection15()
	{
		return ReportDefinition.Sections[15];
	}

	public Section GetSection16()
	{
		return ReportDefinition.Sections[16];
	}

	public Section GetSection17()
	{
		return ReportDefinition.Sections[17];
	}

	public Section GetSection18()
	{
		return ReportDefinition.Sections[18];
	}

	public Section GetSection19()
	{
		return ReportDefinition.Sections[19];
	}

	public Section GetSection20()
	{
		return ReportDefinition.Sections[20];
	}

	public Section GetSection21()
	{
		return ReportDefinition.Sections[21];
	}

	public Section GetSection22()
	{
		return ReportDefinition.Sections[22];
	}

	public IParameterField GetFirstParameterField()
	{
		// Index 0 needs the report to define at least one parameter field.
		return DataDefinition.ParameterFields[0];
	}
}
