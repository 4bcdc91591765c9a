/*
 * Implements the Crystal Reports ICachedReport contract as a component whose CreateReport returns
 * a fresh PrimaryReportDocument each time. All three cache properties return constants and every
 * setter drops its value, so designer or code assignments never change caching: the timeout stays
 * at CachedReportConstants.DEFAULT_TIMEOUT, caching stays on, and logon info stays unshared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public sealed class DefaultCachedReport : Component, CrystalDecisions.ReportSource.ICachedReport
{
    // Methods
    public DefaultCachedReport()
    {
    }

    public ReportDocument CreateReport()
    {
        // A new document per call; its Site is copied from this component, which is null when this
        // component is not sited.
        PrimaryReportDocument SL = new PrimaryReportDocument();
        ((Component)SL).Site = base.Site;
        return SL;
    }

    public string GetCustomizedCacheKey(RequestContext eventinfo)
    {
        // Returns null for any request context, so no customized cache key is given.
        string str = null;
        return str;
    }

    // Properties
    [Browsable(false)
    , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public TimeSpan CacheTimeOut
    {
        get
        {
            return CachedReportConstants.DEFAULT_TIMEOUT;
        }
        // The assigned timeout is discarded.
        set
        {
        }
    }

    [Browsable(false)
    , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        // The assigned value is discarded, so caching cannot be turned off.
        set
        {
        }
    }

    [Browsable(false)
    , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool ShareDBLogonInfo
    {
        get
        {
            return false;
        }
        // Assignments have no effect; sharing stays off.
        set
        {
        }
    }
}
