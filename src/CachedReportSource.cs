/*
 * Gives Crystal Reports an ICachedReport component with fixed cache settings, which builds
 * CachedReportDocument instances on demand. Its three properties ignore assignments and are hidden
 * from the designer, so nothing is serialized for them.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;


[ToolboxBitmap(typeof (CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportSource : Component, CrystalDecisions.ReportSource.ICachedReport
{
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool IsCacheable
	{
		get { return true; }
		set {}
	}
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool ShareDBLogonInfo
	{
		get { return false; }
		set {}
	}
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public TimeSpan CacheTimeOut
	{
		get { return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
		set {}
	}
	public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
	{
		// Each call makes a new document and gives it this component's Site, so the report sits in
		// the same container.
		CachedReportDocument renamed = new CachedReportDocument();
		renamed.Site = Site;
		return renamed;
	} // CreateReport

	public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
	{
		// Null comes back for every request, and the request is not read.
		string key = null;
		return key;
	} // GetCustomizedCacheKey
} // CachedReportSource
