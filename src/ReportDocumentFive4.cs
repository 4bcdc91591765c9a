/*
 * Presents one Crystal Reports layout as a typed ReportClass. The two resource-name overrides
 * fetch their text through ResourceStrings.Lookup. The base class uses these names to find the
 * report's embedded definition. Twenty accessors then hand back sections 0 to 19 of the loaded
 * ReportDefinition by position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportDocumentFive4 : ReportClass
{
	public ReportDocumentFive4()
	{
	}
	public override string ResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507494680);
		}
		// The setter body is empty, so an assignment is silently dropped and the getter keeps
		// returning the looked-up name.
		set
		{
		}
	}
	public override bool NewGenerator
	{
		get
		{
			// Fixed at true whatever is assigned, because the setter below discards its value.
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
			return ResourceStrings.Lookup(507494719);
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
		// This is the highest index exposed here. Each accessor reads the live Sections
		// collection, so this one needs the loaded report to hold at least twenty sections.
		return this.ReportDefinition.Sections[19];
	}
}
