/*
 * Acts as a cacheable Crystal Reports source whose CreateReport builds a new ItemReport on each
 * call. Its cache settings are fixed: caching on, database logon info not shared, and the
 * library's default timeout.
 */
using System;
using System.ComponentModel;
using System.Drawing;

[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportSourceFour4 : Component, CrystalDecisions.ReportSource.ICachedReport
{
	/// <summary>
	/// Hidden from the property grid and not written out by designer serialization.
	/// </summary>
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
		// The setter is empty, so assigning true leaves ShareDBLogonInfo still returning false.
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
		ItemReport reportDocument = new ItemReport();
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
