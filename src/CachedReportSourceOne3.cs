/*
 * Lets a report cache obtain ReportDocumentOne5 instances via ICachedReport: CreateReport makes a
 * new document on each call, sited like this component, while the cache properties are hard-wired.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public sealed class CachedReportSourceOne3 : Component, ICachedReport
{
    /// <summary>
    /// Hidden and not browsable, so designers neither show nor serialize it; the getter is always
    /// true.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public bool IsCacheable
    {
        get { return true; }
        set { }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public bool ShareDBLogonInfo
    {
        get { return false; }
        set { }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public TimeSpan CacheTimeOut
    {
        get { return CachedReportConstants.DEFAULT_TIMEOUT;	}
        set { }
    }
    
    public ReportDocument CreateReport()
    {
        ReportDocumentOne5 doc = new ReportDocumentOne5();
        // Copies this component's Site onto the new document.
        doc.Site = this.Site;
        return doc;
    }
    
    public string GetCustomizedCacheKey(RequestContext request)
    {
        String key = null;
        return key;
    }
}
