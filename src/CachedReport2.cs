/*
 * Supplies a cacheable report component whose caching settings are fixed: each property returns a
 * constant and drops assigned values, and CreateReport builds a new report document sharing this
 * component's site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public sealed class CachedReport2 : Component, ICachedReport
{
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        // The assigned value is discarded, so caching cannot be switched off.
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
        // Ignored as well; the timeout always comes from the shared default constant.
        set
        {
        }
    }

    public ReportDocument CreateReport()
    {
        CachedReportDocument3 report = new CachedReportDocument3();
        report.Site = base.Site;
        return report;
    }

    public string GetCustomizedCacheKey(RequestContext request)
    {
        // Always null; the request is never read.
        string result = default(string);
        return result;
    }
}
