/*
 * Declares three Crystal report classes, each tied to an embedded report through fixed
 * ResourceName and FullResourceName values that come from ResourceStrings. Their setters are empty
 * and NewGenerator always returns true, so assigning any of these properties has no effect. Typed
 * methods return report sections by position: indexes 0 to 20 on ReportDocumentOne6, 0 to 22 on
 * ReportDocumentTwo6 and 0 to 16 on ReportDocumentThree6. The first two also return the first
 * parameter field, which ReportDocumentThree6 does not offer. Every accessor indexes the
 * collection directly, so a loaded report with fewer sections or no parameter fields throws on
 * those calls.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


/// <summary>
/// Exposes 21 sections by index and the first parameter field of its embedded report.
/// </summary>
public sealed class ReportDocumentOne6 : ReportClass
{
	/// <summary>
	/// The getter returns a fixed resource string and the empty setter discards any value assigned.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507442754);
		}
		set
		{
		}
	}
	/// <summary>
	/// Always true; writes are ignored like the other overridden properties.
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
	/// <summary>
	/// The full resource name, also fixed, that the base report class uses together with
	/// ResourceName.
	/// </summary>
	public override string FullResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507500920);
		}
		set
		{
		}
	}
	/// <summary>
	/// Each GetSectionN returns Sections[N] from the report definition with no bounds check.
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
	public Section GetSection13()
	{
		return base.ReportDefinition.Sections[13];
	}
	public Section GetSection14()
	{
		return base.ReportDefinition.Sections[14];
	}
	public Section GetSection15()
	{
		return base.ReportDefinition.Sections[15];
	}
	public Section GetSection16()
	{
		return base.ReportDefinition.Sections[16];
	}
	public Section GetSection17()
	{
		return base.ReportDefinition.Sections[17];
	}
	public Section GetSection18()
	{
		return base.ReportDefinition.Sections[18];
	}
	public Section GetSection19()
	{
		return base.ReportDefinition.Sections[19];
	}
	public Section GetSection20()
	{
		return base.ReportDefinition.Sections[20];
	}
	/// <summary>
	/// Returns the first defined parameter field; a report with no parameter fields throws here.
	/// </summary>
	public IParameterField GetParameterField()
	{
		return base.DataDefinition.ParameterFields[0];
	}
}
/// <summary>
/// Same shape as ReportDocumentOne6 with a different resource, 23 sections and one parameter
/// accessor.
/// </summary>
public sealed class ReportDocumentTwo6 : ReportClass
{
	public override string ResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507442315);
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
			return ResourceStrings.Lookup(507500989);
		}
		set
		{
		}
	}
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
	public Section GetSection13()
	{
		return base.ReportDefinition.Sections[13];
	}
	public Section GetSection14()
	{
		return base.ReportDefinition.Sections[14];
	}
	public Section GetSection15()
	{
		return base.ReportDefinition.Sections[15];
	}
	public Section GetSection16()
	{
		return base.ReportDefinition.Sections[16];
	}
	public Section GetSection17()
	{
		return base.ReportDefinition.Sections[17];
	}
	public Section GetSection18()
	{
		return base.ReportDefinition.Sections[18];
	}
	public Section GetSection19()
	{
		return base.ReportDefinition.Sections[19];
	}
	public Section GetSection20()
	{
		return base.ReportDefinition.Sections[20];
	}
	public Section GetSection21()
	{
		return base.ReportDefinition.Sections[21];
	}
	public Section GetSection22()
	{
		return base.ReportDefinition.Sections[22];
	}
	/// <summary>
	/// Index 0 is the only parameter field this class exposes.
	/// </summary>
	public IParameterField GetParameterField()
	{
		return base.DataDefinition.ParameterFields[0];
	}
}
/// <summary>
/// Same shape with its own resource and 17 sections, and no parameter field accessor.
/// </summary>
public sealed class ReportDocumentThree6 : ReportClass
{
	public override string ResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507501052);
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
			return ResourceStrings.Lookup(507500564);
		}
		set
		{
		}
	}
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
	public Section GetSection13()
	{
		return base.ReportDefinition.Sections[13];
	}
	public Section GetSection14()
	{
		return base.ReportDefinition.Sections[14];
	}
	public Section GetSection15()
	{
		return base.ReportDefinition.Sections[15];
	}
	public Section GetSection16()
	{
		return base.ReportDefinition.Sections[16];
	}
}
