/*
 * Acts as a cacheable Crystal Reports source whose CreateReport builds a new NineteenSectionReport
 * on each call. Its cache settings are fixed: caching on, database logon info not shared, and the
 * library's default timeout.
 */
using System;
using System.ComponentModel;
using System.Drawing;

/// <summary>
/// The toolbox icon is the report.bmp resource, looked up relative to the ExportOptions type.
/// </summary>
[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportSourceOne5 : Component, CrystalDecisions.ReportSource.ICachedReport
{
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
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
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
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
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public TimeSpan CacheTimeOut
	{
		get
		{
			return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
		}
		// The setter is empty, so any assigned timeout is dropped and the getter keeps returning
		// DEFAULT_TIMEOUT.
		set
		{
		}
	}
	public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
	{
		NineteenSectionReport reportDocument = new NineteenSectionReport();
		// Shares this component's site with the new report, so both see the same container and
		// services.
		reportDocument.Site = this.Site;
		
		return reportDocument;
	}
	public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
	{
		string key = null;

		
		return key;
	}
}
