/// <summary>
/// Gives Crystal Reports a cached report source that makes a new FirstReportDocument2 for each
/// CreateReport call and hands it this component's Site. The caching settings are fixed:
/// IsCacheable reads true, ShareDBLogonInfo reads false and CacheTimeOut reads the library default.
/// Their setters drop any value. GetCustomizedCacheKey returns null for every request.
/// </summary>
[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class CachedReportSource5 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
{
    public CachedReportSource5()
    {
    }
    /// <summary>
    /// Hidden from the property grid and from designer serialization, so the designer never writes
    /// these fixed values into generated code.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public bool IsCacheable { get {
                                      return true;
                                  }
                              // Assigned values are discarded, so the getter keeps returning true.
                              set {
                              } }
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    public bool ShareDBLogonInfo { get {
                                        return false;
                                   }
                                   set {
                                   } }
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    public System.TimeSpan CacheTimeOut { get {
                                               return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
                                          }
                                          set {
                                          } }
    public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
        FirstReportDocument2 report = new FirstReportDocument2();
        // Sharing the Site places the new report in the same container as this component. An
        // unsited component has a null Site, so the report's Site is null too.
        report.Site = this.Site;
        return report;
    }
    public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
    {
        // The request argument is never read, so every request gets the same null key.
        string key = null;
        return key;
    }
}
