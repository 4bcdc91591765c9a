/* Reports/CachedReportComponent.cs */
using System;
using CrystalDecisions.CrystalReports;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

/// <summary>
/// Loads the toolbox icon from the report.bmp resource in the assembly that defines ExportOptions.
/// </summary>
[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportComponent : System.ComponentModel.Component, ICachedReport
{
    public CachedReportComponent()
    {
    }

    /// <summary>
    /// Hidden together with Browsable(false) keeps these properties out of the property grid and
    /// out of designer-generated code.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        // This setter and the two setters below discard the assigned value, so each getter's fixed
        // result holds whatever is assigned.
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
            // The timeout is the library's default constant.
            return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
        }
        set
        {
        }
    }

    public ReportDocument CreateReport()
    {
        // Each call builds a new GroupedReport and gives it this component's Site, so the report
        // sees the same site and its services.
        GroupedReport rpt = new GroupedReport();
        rpt.Site = this.Site;
        return rpt;
    }

    public string GetCustomizedCacheKey(RequestContext context)
    {
        // Returns null for every request context; no key is built from the context.
        string key = null;
        return key;
    }
}
