/*
 * Gives the largest layout here a typed ReportClass wrapper. As in the other classes, ResourceName
 * and FullResourceName come from ResourceStrings.Lookup with fixed integer keys. Their setters
 * ignore any value written. NewGenerator is pinned to true. Twenty-four accessors cover sections 0
 * to 23 of ReportDefinition by position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportDocumentTwo4 : ReportClass
{
	public ReportDocumentTwo4()
	{
	}
	public override string ResourceName
	{
		get
		{
			// Resolved afresh on each read. The empty setter below means assigning a different
			// name has no effect.
			return ResourceStrings.Lookup(507502254);
		}
		set
		{
		}
	}
	public override bool NewGenerator
	{
		get
		{
			// Always returns true.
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
			// The full name has its own lookup key, so the two names are resolved independently.
			return ResourceStrings.Lookup(507502296);
		}
		set
		{
		}
	}
	public Section GetSection0()
	{
		// Each accessor maps its number straight to the same index in Sections. For example,
		// GetSection5 reads Sections[5].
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
		// This accessor reads index 23, so the report must provide at least twenty-four sections
		// for it to return one.
		return this.ReportDefinition.Sections[23];
	}
}
