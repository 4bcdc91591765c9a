/*
 * Exposes a further Crystal Reports layout through ReportClass. It resolves its short and full
 * resource names via ResourceStrings.Lookup and reports NewGenerator as true. It offers fourteen
 * positional accessors for sections 0 to 13 of ReportDefinition.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportDocumentOne4 : ReportClass
{
	public ReportDocumentOne4()
	{
	}
	public override string ResourceName
	{
		get
		{
			// Only the getter does anything. Writes go to an empty setter, so the name cannot be
			// changed at run time.
			return ResourceStrings.Lookup(507502155);
		}
		set
		{
		}
	}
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
			// The full name is looked up separately from the short one, using its own integer key.
			return ResourceStrings.Lookup(507502190);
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
		// This is the last accessor here. It relies on the loaded definition containing at least
		// fourteen sections, since index 13 is read directly.
		return this.ReportDefinition.Sections[13];
	}
}
