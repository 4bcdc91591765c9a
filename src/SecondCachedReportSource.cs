/// <summary>
/// Gives Crystal Reports a cached report source that builds a new SecondReportDocument2 on every
/// CreateReport call. It also carries over this component's Site. IsCacheable, ShareDBLogonInfo and
/// CacheTimeOut return the constants true, false and the library default timeout. Their empty
/// setters ignore assignments. GetCustomizedCacheKey yields null whatever the request holds.
/// </summary>
[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public sealed class SecondCachedReportSource : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
{
    public SecondCachedReportSource()
    {
    }
    /// <summary>
    /// Neither shown in the property grid nor serialized by the designer, because the getter never
    /// reflects a stored value.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    public bool IsCacheable { get {
                                      return true;
                                  }
                              set {
                              } }
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public bool ShareDBLogonInfo { get {
                                        return false;
                                   }
                                   set {
                                   } }
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public System.TimeSpan CacheTimeOut { get {
                                               return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
                                          }
                                          // Ignores the assigned TimeSpan, so the timeout always
                                          // reads as DEFAULT_TIMEOUT.
                                          set {
                                          } }
    public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
        SecondReportDocument2 report = new SecondReportDocument2();
        // The report shares this component's container through its Site. That Site stays null
        // while the component sits in no container.
        report.Site = this.Site;
        return report;
    }
    public string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
    {
        // Returned without looking at the request, so the key is null for each call.
        string key = null;
        return key;
    }
}
