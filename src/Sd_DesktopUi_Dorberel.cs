/*
 * Three report wrappers supply Crystal Reports documents through the ICachedReport contract, each
 * as a designer component. The classes differ only in which report document type CreateReport
 * builds. Their caching settings are fixed values, and their setters discard any assignment.
 * CreateReport passes the wrapper's own Site to every new document, so a report made from a sited
 * wrapper is sited in the same container.
 */
using System;
using Microsoft.VisualBasic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using Dorberel_Pro_4._7.Reports.Receipts;
using Dorberel_Pro_47_;

[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class ReportCacheFirst : System.ComponentModel.Component, ICachedReport
{
	/// <summary>
	/// Always true. The empty setter drops assigned values, and the attributes hide the property
	/// from the property grid and from designer-generated code.
	/// </summary>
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
	/// <summary>
	/// Always false, and writes are ignored.
	/// </summary>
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
	/// <summary>
	/// Every wrapper reads the same shared constant, so all three report the same timeout.
	/// Assigning a value has no effect.
	/// </summary>
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public System.TimeSpan CacheTimeOut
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
	/// Each call returns a new FirstReportDocument carrying this component's Site. Site is null
	/// when the wrapper has not been sited.
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
	{
		var report = new FirstReportDocument();
		((System.ComponentModel.Component)report).Site = Site;
		return report;
	}

	/// <summary>
	/// Returns null for every request; the request argument is never read.
	/// </summary>
	public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
	{
		string key = default(string);
		return key;
	}
}

[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class ReportCacheSecond : System.ComponentModel.Component, ICachedReport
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
	public System.TimeSpan CacheTimeOut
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
	/// Follows the same pattern as the first wrapper but builds a SecondReportDocument.
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
	{
		var report = new SecondReportDocument();
		((System.ComponentModel.Component)report).Site = Site;
		return report;
	}

	public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
	{
		string key = default(string);
		return key;
	}
}

[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class ReportCacheThird : System.ComponentModel.Component, ICachedReport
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
	public System.TimeSpan CacheTimeOut
	{
		get
		{
			return CachedReportConstants.DEFAULT_TIMEOUT;
		}
		set
		{
		}
	}

	public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
	{
		// Builds a ThirdReportDocument per call, again handing over this wrapper's Site.
		var report = new ThirdReportDocument();
		((System.ComponentModel.Component)report).Site = Site;
		return report;
	}

	/// <summary>
	/// Like the other wrappers, returns null without looking at the request.
	/// </summary>
	public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
	{
		string key = default(string);
		return key;
	}
}
