/*
 * Implements ICachedReport so that ReportTemplate5 can be served through the Crystal Reports
 * cache. ToolboxBitmap gives the component a toolbox icon from a resource named report.bmp,
 * located beside ExportOptions. The hidden properties return constants and drop any assigned
 * values.
 */
using System;
using System.ComponentModel;
using System.Drawing;

[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportEta : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
{
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        // Assignments are dropped; the getter above keeps returning true.
        set
        {
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        ReportTemplate5 reportDocument = new ReportTemplate5();
        // Site is passed on so the new report is sited in the same container as this component, or
        // null if there is none.
        reportDocument.Site = this.Site;
        return reportDocument;
    }

    public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
    {
        string cachekey = null;
        return cachekey;
    }
}
