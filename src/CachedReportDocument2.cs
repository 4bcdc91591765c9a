/*
 * Subclasses the Crystal Reports ReportClass, naming its report resource through ResourceStrings
 * lookups with fixed integer keys and exposing fourteen sections by position. The name properties
 * ignore assignments, and each GetSection method reads one fixed index of
 * ReportDefinition.Sections.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class CachedReportDocument2 : ReportClass
{
	public CachedReportDocument2()
	{
	}

	public override string ResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507456657);
		}
		// Assigned values are discarded, so ResourceName always comes from the lookup above.
		set
		{
		}
	}

	/// <summary>
	/// Always returns true, and its setter discards assigned values.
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
			return ResourceStrings.Lookup(507456691);
		}
		// Assigned values are discarded here too.
		set
		{
		}
	}

	/// <summary>
	/// Each GetSectionN reads index N of the base report definition's sections, so its result
	/// follows the section order of the loaded report.
	/// </summary>
	public Section GetSection0()
	{
		return base.ReportDefinition.Sections[0];
	}

	public Section GetSection1()
	{
		return base.ReportDefinition.Sections[1];
	}

	public Section GetSection2()
	{
		return base.ReportDefinition.Sections[2];
	}

	public Section GetSection3()
	{
		return base.ReportDefinition.Sections[3];
	}

	public Section GetSection4()
	{
		return base.ReportDefinition.Sections[4];
	}

	public Section GetSection5()
	{
		return base.ReportDefinition.Sections[5];
	}

	public Section GetSection6()
	{
		return base.ReportDefinition.Sections[6];
	}

	public Section GetSection7()
	{
		return base.ReportDefinition.Sections[7];
	}

	public Section GetSection8()
	{
		return base.ReportDefinition.Sections[8];
	}

	public Section GetSection9()
	{
		return base.ReportDefinition.Sections[9];
	}

	public Section GetSection10()
	{
		return base.ReportDefinition.Sections[10];
	}

	public Section GetSection11()
	{
		return base.ReportDefinition.Sections[11];
	}

	public Section GetSection12()
	{
		return base.ReportDefinition.Sections[12];
	}

	/// <summary>
	/// Index 13 is the highest position these accessors reach.
	/// </summary>
	public Section GetSection13()
	{
		return base.ReportDefinition.Sections[13];
	}
}
