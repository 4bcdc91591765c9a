/*
 * Gives the Crystal Reports cache a ThirdReportDocument2 each time it asks for a report, via
 * ICachedReport. Caching stays enabled, logon info stays unshared and the timeout stays at the
 * library default, because each setter ignores its value.
 */
using CrystalDecisions;
using System.ComponentModel;
using System.Drawing;

[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportSourceThree4 : Component, CrystalDecisions.ReportSource.ICachedReport
{
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool IsCacheable
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public bool ShareDBLogonInfo
	{
		get
		{
			return false;
		}
		// Assigned values are dropped, so the getter keeps returning false.
		set
		{
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public System.TimeSpan CacheTimeOut
	{
		get
		{
			return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
		}
		set
		{
		}
	}

	public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
	{
		CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1 = new ThirdReportDocument2();
		reportDocument1.Site = Site;
		return reportDocument1;
	}

	public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
	{
		// Null is returned for any request, including a null one.
		string cacheKey = null;
		return cacheKey;
	}
}
