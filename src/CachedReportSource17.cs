/*
 * Builds SectionedReport2 instances for the Crystal Reports caching layer through the
 * ICachedReport interface, which calls CreateReport to get each fresh report. IsCacheable,
 * ShareDBLogonInfo and CacheTimeOut return fixed values and ignore assignment, and
 * GetCustomizedCacheKey always returns null.
 */
#pragma warning disable 1591

[global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportSource17 : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
{
    
    public CachedReportSource17()
    {
    }
    
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        // The setter discards its value, so the getter returns true whatever a designer or caller
        // assigns.
        set
        {
        }
    }
    
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
    
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public global::System.TimeSpan CacheTimeOut
    {
        get
        {
            // The library's default timeout is returned; like the other settings here, assigned
            // values are dropped.
            return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
        }
        set
        {
        }
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
        global::SectionedReport2 rpt = new global::SectionedReport2();
        // The new report gets this component's Site, which is null unless the component has been
        // sited in a container.
        rpt.Site = this.Site;
        return rpt;
    }
    
    /// <summary>
    /// return a key for this item that can be used for report caching.
    /// return null to indicate that caching should be disabled for this
    /// report.
    /// </summary>
    public string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
    {
        string key = null;
        return key;
    }
}

#pragma warning restore 1591
