/*
 * Implements the Crystal Reports ICachedReport contract as a component that builds a new
 * SecondaryReportDocument on each CreateReport call. Its cache settings are fixed values: the
 * timeout is CachedReportConstants.DEFAULT_TIMEOUT, reports are cacheable, and database logon info
 * is not shared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public sealed class AlternateCachedReport : Component, CrystalDecisions.ReportSource.ICachedReport
{
    // Methods
    public AlternateCachedReport()
    {
    }

    public ReportDocument CreateReport()
    {
        // The new report takes this component's Site, so it sits in the same container, or has
        // none when this component is unsited.
        SecondaryReportDocument SL = new SecondaryReportDocument();
        ((Component)SL).Site = base.Site;
        return SL;
    }

    public string GetCustomizedCacheKey(RequestContext eventinfo)
    {
        // Null for every request, so no customized cache key is supplied.
        string str = null;
        return str;
    }

    // Properties
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public TimeSpan CacheTimeOut
    {
        // Discards the value, so the getter keeps returning the default timeout.
        set
        {
        }
        get
        {
            return CachedReportConstants.DEFAULT_TIMEOUT;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public bool IsCacheable
    {
        // Ignored; IsCacheable stays true.
        set
        {
        }
        get
        {
            return true;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public bool ShareDBLogonInfo
    {
        // Ignored; ShareDBLogonInfo stays false.
        set
        {
        }
        get
        {
            return false;
        }
    }
}
