/*
 * Supplies a report to the Crystal Reports caching engine as a designer component, with fixed
 * cache settings, and each CreateReport call builds a new ReportTemplate3 that shares this
 * component's Site.
 */
#region Namespaces.

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.Serialization;

#endregion

[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CacheableReportSourceAlt : Component, ICachedReport
{
	
	public CacheableReportSourceAlt()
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
		// Assignments are discarded, so the getter keeps returning false.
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

	/// <summary>
	/// Each call returns a new instance, given this component's Site, which is null when the
	/// component is not sited.
	/// </summary>
	public ReportDocument CreateReport()
	{
		ReportTemplate3 report = new ReportTemplate3();
		report.Site = Site;
		return report;
	}

	/// <summary>
	/// Returns null on every call; the request is not read.
	/// </summary>
	public string GetCustomizedCacheKey(RequestContext request)
	{
		string key = null;
		return key;
	}
}
