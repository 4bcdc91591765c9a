/*
 * Binds a smaller compiled report to the Crystal Reports engine through ReportClass. Its resource
 * names come from keyed ResourceStrings lookups, and it exposes Sections entries 0 through 13 by
 * fixed position.
 */
using System.Linq;

using System.Windows.Forms;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
#region "Report"

public sealed class CachedReportDocumentAlt : ReportClass
{
	public CachedReportDocumentAlt()
	{
	}

	public override string ResourceName
	{
		// Looked up on every read; the setter below discards assignments, so this key alone
		// decides the name.
		get { return ResourceStrings.Lookup(507501948); }
		set { }// do nothing
	}

	public override bool NewGenerator
	{
		get { return true; }
		set { }// do nothing
	}

	public override string FullResourceName
	{
		// Its own key, resolved the same way as ResourceName.
		get { return ResourceStrings.Lookup(507501972); }
		set { }// do nothing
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
		// This is the highest index read, so the layout needs at least 14 sections.
		return this.ReportDefinition.Sections[13];
	}
}
#endregion
