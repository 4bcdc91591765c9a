/*
 * Supplies DetailReport instances to the Crystal Reports caching interfaces as a designer
 * component. Its cache settings are fixed, because every setter discards the value it is given.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public sealed class CachedReportSource18 : Component, ICachedReport
{
	public CachedReportSource18()
	{
	}

	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool ShareDBLogonInfo
	{
		get
		{
			return false;
		}
		set
		{
		}
	}

	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public TimeSpan CacheTimeOut
	{
		get
		{
			return CachedReportConstants.DEFAULT_TIMEOUT;
		}
		set
		{
		}
	}

	public ReportDocument CreateReport()
	{
		DetailReport report = new DetailReport();
		// The new report gets this component's site, which is null when the component is not sited
		// in a container.
		report.Site = this.Site;
		return report;
	}

	public string GetCustomizedCacheKey(RequestContext request)
	{
		// No custom cache key is built; null is always returned.
		string key = null;
		return key;
	}
}
