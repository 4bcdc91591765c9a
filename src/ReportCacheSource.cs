/*
 * Supplies Crystal Reports with a cacheable report source whose settings are fixed. Every property
 * setter discards its value, and each CreateReport call builds a new CachedReportDocument7 that
 * shares this component's designer Site.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;


//-----------------------------------------------------------------------------

[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
public sealed class ReportCacheSource : System.ComponentModel.Component, ICachedReport
{

#region Constructor

	public ReportCacheSource()
	{
	}

#endregion

#region ICachedReport members

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public bool IsCacheable
	{
		get
		{
			return true;
		}
		// The empty setter discards any assigned value, so IsCacheable always reads true.
		set																			{ }
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool ShareDBLogonInfo
	{
		get
		{
			return false;
		}
		// Assignments are ignored, so database logon info is never shared.
		set																			{ }
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public TimeSpan CacheTimeOut
	{
		get
		{
			return CachedReportConstants.DEFAULT_TIMEOUT;
		}
		// Assignments are ignored; the timeout always comes from
		// CachedReportConstants.DEFAULT_TIMEOUT.
		set																			{ }
	}

	public ReportDocument CreateReport()
	{
		CachedReportDocument7 report = new CachedReportDocument7();
		// Copying Site links the new report to the same container as this component.
		report.Site = this.Site;
		return report;
	}

	public string GetCustomizedCacheKey(RequestContext request)
	{
		// Every request gets a null custom cache key.
		string key = null;
		return key;
	}
#endregion
}
