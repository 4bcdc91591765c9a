/*
 * Acts as a cacheable Crystal Reports source whose CreateReport builds a new FiveSectionReportD on
 * each call. Its cache settings are fixed: caching on, database logon info not shared, and the
 * library's default timeout.
 */
using System;
using System.ComponentModel;
using System.Drawing;

[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportSourceFive4 : Component, CrystalDecisions.ReportSource.ICachedReport
{
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
	public bool IsCacheable
	{
		get
		{
			return true;
		}
		// The setter is empty, so assigning false leaves IsCacheable still returning true.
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
		set
		{
		}
	}
	public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
	{
		FiveSectionReportD reportDocument = new FiveSectionReportD();
		// Shares this component's site with the new report, so both see the same container and
		// services.
		reportDocument.Site = this.Site;
		
		return reportDocument;
	}
	public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
	{
		// The request is never read, so every call returns null.
		string key = null;

		
		return key;
	}
}
