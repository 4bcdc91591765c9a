/// <summary>
/// Supplies a report to the report caching layer. Each CreateReport call builds a new
/// AlternateStandardReport. The cache settings are fixed: the report is always cacheable, never
/// shares database logon info, and uses the library's default timeout. Every setter discards the
/// value assigned to it.
/// </summary>
[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportSource11 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {

    public CachedReportSource11() {
    }

    /// <summary>
    /// These attributes keep the fixed settings out of the designer's property grid and out of
    /// generated designer code.
    /// </summary>
    [
        System.ComponentModel.Browsable(false),
        System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public bool IsCacheable {

        get {
            return true;
        }

        set {
        }
    }

    [
        System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.ComponentModel.Browsable(false)
    ]
    public bool ShareDBLogonInfo {

        get {
            return false;
        }

        set {
        }
    }

    [
        System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.ComponentModel.Browsable(false)
    ]
    public System.TimeSpan CacheTimeOut {

        get {
            return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
        }

        set {
        }
    }

    public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
        AlternateStandardReport rpt = new AlternateStandardReport();
        // The new report takes this component's Site, so it shares the same container context.
        rpt.Site = this.Site;
        return rpt;
    }

    public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
        // Returns null for every request, so no request-specific key is supplied.
        string key = null;
        return key;
    }
}
