/*
 * Binds another layout to ReportClass. Its resource names are read from ResourceStrings.Lookup,
 * and every setter is inert. Nineteen accessors expose sections 0 to 18 of the loaded
 * ReportDefinition. Each accessor reads the Sections collection at call time rather than caching
 * the result.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportDocumentSix3 : ReportClass
{
	public ReportDocumentSix3()
	{
	}
	public override string ResourceName
	{
		get
		{
			// The lookup runs on every read, because nothing is stored in a field.
			return ResourceStrings.Lookup(507494728);
		}
		set
		{
		}
	}
	public override bool NewGenerator
	{
		get
		{
			// Constant true, and the empty setter means callers cannot switch it off.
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
			return ResourceStrings.Lookup(507494756);
		}
		set
		{
		}
	}
	public Section GetSection0()
	{
		// Index 0 is the first entry of Sections in the definition's own order. It is not
		// necessarily a section of any particular kind.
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
		// The top index, 18, requires the layout to have at least nineteen sections when this is
		// called.
		return this.ReportDefinition.Sections[18];
	}
}
