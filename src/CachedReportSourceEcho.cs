/*
 * Implements ICachedReport as a designer component: CreateReport makes a new ReportDocumentEcho
 * sharing this component's site, and each cache setting is a fixed value whose setter discards
 * input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

[ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
public sealed class CachedReportSourceEcho : Component, ICachedReport
{
	public CachedReportSourceEcho()
	{
	}

	
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool IsCacheable
	{
		// Always true, regardless of any assignment.
		get { return true; }
		set {}
	}
	
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool ShareDBLogonInfo
	{
		get { return false;}
		set {}
	}

	
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public TimeSpan CacheTimeOut
	{
		// Every instance reports the same DEFAULT_TIMEOUT; values assigned through the setter are
		// dropped.
		get { return CachedReportConstants.DEFAULT_TIMEOUT; }
		set {}
	}
	
	public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
	{
		// create the report document and return it
		ReportDocumentEcho rd = new ReportDocumentEcho();

		// copy the report site (necessary for sub report cache)
		rd.Site = this.Site;

		return rd;
	}

	public string GetCustomizedCacheKey(RequestContext request)
	{
		// Never assigned, so null is returned for every request.
		string key = null;

		return key;
	}
}
