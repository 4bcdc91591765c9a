/*
 * Works like the primary cached report source but creates CachedReportDocumentAlternate instances.
 * Its cache flags and timeout are constant, and it keeps no state of its own beyond the inherited
 * Site.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;


[ToolboxBitmap(typeof (CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportSourceAlternate : Component, CrystalDecisions.ReportSource.ICachedReport
{
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public bool IsCacheable
	{
		get { return true; }
		set {}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public bool ShareDBLogonInfo
	{
		get { return false; }
		set {}
	}
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public TimeSpan CacheTimeOut
	{
		// Assignments are dropped, so the library's default timeout constant is reported every
		// time.
		get { return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
		set {}
	}
	public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
	{
		CachedReportDocumentAlternate renamed = new CachedReportDocumentAlternate();
		// The new document takes this component's Site, sharing its container for each report
		// created.
		renamed.Site = Site;
		return renamed;
	} // CreateReport

	public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
	{
		// The request is never read, and the key is null in every case.
		string key = null;
		return key;
	} // GetCustomizedCacheKey
} // CachedReportSourceAlternate
