/*
 * Binds a report layout to the Crystal Reports engine: the two name properties give the
 * ReportClass base strings looked up in ResourceStrings, and twenty-six getters return sections 0
 * through 25 of ReportDefinition by position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class ReportDocumentTwo5 : ReportClass
{
	public ReportDocumentTwo5() {}

	public override string ResourceName
	{
		// The key is a fixed number passed to ResourceStrings on each read; the ReportClass base
		// reads this property, so the string it returns decides which layout is used.
		get { return ResourceStrings.Lookup(507501078); }
		set {}
	}

    public override bool NewGenerator { get { return true; } set {} }
    
    public override string FullResourceName
	{
		// The empty setter discards assignments, so callers cannot point the report at another
		// layout through this property.
		get { return ResourceStrings.Lookup(507501061); }
		set {}
	}
    
    public Section GetSection0()
	{
		// Each getter maps one fixed index to one section; index 0 is the first section in the
		// layout's order.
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

    public Section GetSection23()
    {
        return ReportDefinition.Sections[23];
    }

    public Section GetSection24()
    {
        return ReportDefinition.Sections[24];
    }

    public Section GetSection25()
    {
        // Index 25 is the last getter, so the layout needs twenty-six sections for every getter to
        // resolve, and a reordered layout shifts what each one returns.
        return ReportDefinition.Sections[25];
    }
}
