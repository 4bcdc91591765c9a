/*
 * A designer component that reports a fixed cache policy through its properties and builds a new
 * CachedReportDocument2 on each CreateReport call.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]

public sealed class CachedReport : Component, ICachedReport
{
	public CachedReport()
	{
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool IsCacheable
	{
		get
		{
			return true;
		}
		// Assigned values are discarded, so the getter keeps returning true.
		set 
		{
		}
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public TimeSpan CacheTimeOut
	{
		get
		{
			return CachedReportConstants.DEFAULT_TIMEOUT;
		}
		// Also discarded; the timeout stays at CachedReportConstants.DEFAULT_TIMEOUT.
		set
		{
		}
	}

	public ReportDocument CreateReport()
	{
		CachedReportDocument2 report = new CachedReportDocument2();
		// Hands the new report this component's site.
		report.Site = this.Site;
		return report;
	}
	public string GetCustomizedCacheKey (RequestContext request) 
	{
		// No customized key is built, so callers receive null.
		string key = null;
		return (key);
	}


}
