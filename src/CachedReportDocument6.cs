/*
 * Wraps a Crystal Reports report class. Its resource names come from numeric lookups, and methods
 * give direct access to sections 0 through 13 of its report definition. The overridden properties
 * ignore anything assigned to them.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class CachedReportDocument6 : ReportClass
{
	public CachedReportDocument6()
	{
	}

	/// <summary>
	/// The name is resolved through ResourceStrings.Lookup on every read, and the empty setter
	/// discards any assigned value.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507498346);
		}
		set
		{
		}
	}

	/// <summary>
	/// Always reports true, and assignments have no effect.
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
			return ResourceStrings.Lookup(507498382);
		}
		set
		{
		}
	}

	/// <summary>
	/// Each GetSectionAtN accessor returns the section at index N of the report definition, so it
	/// needs at least N+1 sections.
	/// </summary>
	public Section GetSectionAt0()
	{
		return base.ReportDefinition.Sections[0];
	}

	public Section GetSectionAt1()
	{
		return base.ReportDefinition.Sections[1];
	}

	public Section GetSectionAt2()
	{
		return base.ReportDefinition.Sections[2];
	}

	public Section GetSectionAt3()
	{
		return base.ReportDefinition.Sections[3];
	}

	public Section GetSectionAt4()
	{
		return base.ReportDefinition.Sections[4];
	}

	public Section GetSectionAt5()
	{
		return base.ReportDefinition.Sections[5];
	}

	public Section GetSectionAt6()
	{
		return base.ReportDefinition.Sections[6];
	}

	public Section GetSectionAt7()
	{
		return base.ReportDefinition.Sections[7];
	}

	public Section GetSectionAt8()
	{
		return base.ReportDefinition.Sections[8];
	}

	public Section GetSectionAt9()
	{
		return base.ReportDefinition.Sections[9];
	}

	public Section GetSectionAt10()
	{
		return base.ReportDefinition.Sections[10];
	}

	public Section GetSectionAt11()
	{
		return base.ReportDefinition.Sections[11];
	}

	public Section GetSectionAt12()
	{
		return base.ReportDefinition.Sections[12];
	}

	/// <summary>
	/// This is the highest index used, so all fourteen accessors only work when the report has at
	/// least 14 sections.
	/// </summary>
	public Section GetSectionAt13()
	{
		return base.ReportDefinition.Sections[13];
	}
}
