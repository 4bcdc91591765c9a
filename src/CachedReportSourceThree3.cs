/*
 * Provides ReportDocumentThree5 documents through ICachedReport; CreateReport creates one per call
 * and copies this component's Site onto it, and the cache settings never change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public sealed class CachedReportSourceThree3 : Component, ICachedReport
{
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public bool IsCacheable
    {
        get { return true; }
        set { }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public bool ShareDBLogonInfo
    {
        // Fixed at false; values assigned by callers are dropped.
        get { return false; }
        set { }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public TimeSpan CacheTimeOut
    {
        // Returns the library default timeout whatever was assigned.
        get { return CachedReportConstants.DEFAULT_TIMEOUT;	}
        set { }
    }
    
    public ReportDocument CreateReport()
    {
        ReportDocumentThree5 doc = new ReportDocumentThree5();
        doc.Site = this.Site;
        return doc;
    }
    
    public string GetCustomizedCacheKey(RequestContext request)
    {
        // Null is returned for every request; the argument is not read.
        String key = null;
        return key;
    }
}
