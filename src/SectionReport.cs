/*
 * Wraps a Crystal Reports ReportClass whose resource names come from ResourceStrings and whose
 * sections are reached by fixed index. The property setters discard their values, so ResourceName,
 * FullResourceName and NewGenerator always return what their getters compute.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class SectionReport : ReportClass
{
	public SectionReport()
	{
	}
	public override string ResourceName
	{
		get
		{
			return ResourceStrings.Lookup(507445926);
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
			return ResourceStrings.Lookup(507445978);
		}
		set
		{
		}
	}
	/// <summary>
	/// Each GetSectionN returns ReportDefinition.Sections[N], for N from 0 to 13. That index must
	/// exist in the loaded report definition.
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
}
