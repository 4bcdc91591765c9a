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
/// Typed wrapper over a Crystal Reports report. The resource name properties below are fixed: their
/// setters discard whatever is assigned, so the getters always return the looked-up names.
/// </summary>
public sealed class PrimaryReportDocument : ReportClass
{
	public PrimaryReportDocument()
	{
	}

	public override string ResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507495628);
		}
		set
		{
		}
	}

	/// <summary>
	/// Always reports true, and assignments are ignored.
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

	public override string FullResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507495662);
		}
		set
		{
		}
	}

	/// <summary>
	/// Each GetSectionN reads ReportDefinition.Sections by position, so these accessors assume the
	/// report keeps at least 19 sections in this order. Adding, removing or reordering sections
	/// shifts what each one returns.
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
}
