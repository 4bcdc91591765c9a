/*
 * Applies the same typed-report pattern to another layout. Its resource names come from
 * ResourceStrings.Lookup with keys of their own. Twelve accessors return sections 0 to 11 of
 * ReportDefinition by position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportDocumentFour4 : ReportClass
{
	public ReportDocumentFour4()
	{
	}
	public override string ResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507495124);
		}
		set
		{
		}
	}
	public override bool NewGenerator
	{
		get
		{
			// Always true, and writes to it are ignored.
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
			// As with ResourceName, the empty setter keeps this value fixed to whatever the lookup
			// yields.
			return ResourceStrings.Lookup(507495117);
		}
		set
		{
		}
	}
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
		// Indexes are fixed in code, so a layout whose sections are reordered or removed changes
		// what each accessor returns without any compile error.
		return this.ReportDefinition.Sections[11];
	}
}
