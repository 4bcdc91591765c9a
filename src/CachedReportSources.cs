/*
 * Supplies five Crystal Reports cached report sources, each a designer component that builds one
 * report document class on demand. In every class the three ICachedReport properties return fixed
 * values: cacheable, no shared database logon, and the shared default timeout. Their setters
 * discard whatever is assigned, so configuration cannot change them. CreateReport constructs a
 * fresh report document and passes the component's Site to it, and GetCustomizedCacheKey returns
 * null regardless of the request. The classes differ only in which report document type
 * CreateReport instantiates.
 */
using System; 
using System.ComponentModel; 
using System.Drawing; 
using System.Resources; 
using System.Windows.Forms; 
using System.Data.SqlClient; 

using CrystalDecisions.Shared; 
using CrystalDecisions.ReportSource;
using dorberel_express.Desktop;


/// <summary>
/// The toolbox icon is the "report.bmp" resource found through the ExportOptions type; the class
/// holds no fields, so all its behavior comes from the constant members below.
/// </summary>
[ToolboxBitmapAttribute(typeof(ExportOptions)
            , "report.bmp")]
public sealed class CachedReportSourceOne : Component, ICachedReport
{
    public CachedReportSourceOne()
    {
    }
	
    #region ICachedReport Interface Members
	
    #region Properties
    /// <summary>
    /// Hidden from the Properties window and from designer serialization, so form code never
    /// records an assignment to it; the getter answers true for every instance.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        // An assigned value is dropped, and the next read still returns true.
        set
        {
        }
    }
    /// <summary>
    /// Returns false whatever is assigned, so this source does not ask to share database logon
    /// information.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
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
    /// <summary>
    /// The value comes from the shared CachedReportConstants.DEFAULT_TIMEOUT, so changing that
    /// constant changes all five sources at once; assignments here are ignored.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public System.TimeSpan CacheTimeOut
    {
        get
        {
            return CachedReportConstants.DEFAULT_TIMEOUT;
        }
        set
        {
        }
    }
    #endregion
	
    #region  Methods
    /// <summary>
    /// Builds a new ReportDocumentOne2 on each call rather than reusing one, so each caller
    /// receives its own document instance.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
        ReportDocumentOne2 tempInstance;
        tempInstance = new ReportDocumentOne2();
        // Copying Site gives the report document the same container services as this component;
        // when the component is not sited, Site is null and the report receives null.
        tempInstance.Site = this.Site;
        return tempInstance;
    }
    /// <summary>
    /// The request argument is not read; the method returns null for every request.
    /// </summary>
    public string GetCustomizedCacheKey(RequestContext request)
    {
        string key = null;

        return key;
    }
    #endregion
	
    #endregion



}


/// <summary>
/// Follows the same pattern as CachedReportSourceOne, but CreateReport builds a ReportDocumentTwo2.
/// </summary>
[ToolboxBitmapAttribute(typeof(ExportOptions)
            , "report.bmp")]
public sealed class CachedReportSourceTwo : Component, ICachedReport
{
    public CachedReportSourceTwo()
    {
    }

    #region ICachedReport Interface Members

    #region Properties
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        set
        {
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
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
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public System.TimeSpan CacheTimeOut
    {
        get
        {
            return CachedReportConstants.DEFAULT_TIMEOUT;
        }
        set
        {
        }
    }
    #endregion

    #region  Methods
    public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
        ReportDocumentTwo2 tempInstance;
        tempInstance = new ReportDocumentTwo2();
        tempInstance.Site = this.Site;
        return tempInstance;
    }
    /// <summary>
    /// Returns null whatever the request contains, as in the other sources.
    /// </summary>
    public string GetCustomizedCacheKey(RequestContext request)
    {
        string key = null;

        return key;
    }
    #endregion

    #endregion


}

/// <summary>
/// Differs from the sources above only in producing a ReportDocumentThree.
/// </summary>
[ToolboxBitmapAttribute(typeof(ExportOptions)
            , "report.bmp")]
public sealed class CachedReportSourceThree : Component, ICachedReport
{
    public CachedReportSourceThree()
    {
    }

    #region ICachedReport Interface Members

    #region Properties
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        set
        {
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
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
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public System.TimeSpan CacheTimeOut
    {
        get
        {
            return CachedReportConstants.DEFAULT_TIMEOUT;
        }
        set
        {
        }
    }
    #endregion

    #region  Methods
    /// <summary>
    /// Each call allocates a new ReportDocumentThree and copies this component's Site onto it
    /// before returning.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
        ReportDocumentThree tempInstance;
        tempInstance = new ReportDocumentThree();
        tempInstance.Site = this.Site;
        return tempInstance;
    }
    public string GetCustomizedCacheKey(RequestContext request)
    {
        string key = null;

        return key;
    }
    #endregion

    #endregion


}

/// <summary>
/// The fourth source builds a ReportDocumentFour; its properties are fixed exactly as in the
/// others.
/// </summary>
[ToolboxBitmapAttribute(typeof(ExportOptions)
            , "report.bmp")]
public sealed class CachedReportSourceFour : Component, ICachedReport
{
    public CachedReportSourceFour()
    {
    }

    #region ICachedReport Interface Members

    #region Properties
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        set
        {
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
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
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public System.TimeSpan CacheTimeOut
    {
        get
        {
            // Reads the shared default timeout constant on every get, so no timeout is stored per
            // instance.
            return CachedReportConstants.DEFAULT_TIMEOUT;
        }
        set
        {
        }
    }
    #endregion

    #region  Methods
    public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
        ReportDocumentFour tempInstance;
        tempInstance = new ReportDocumentFour();
        tempInstance.Site = this.Site;
        return tempInstance;
    }
    public string GetCustomizedCacheKey(RequestContext request)
    {
        string key = null;

        return key;
    }
    #endregion

    #endregion


}

/// <summary>
/// The fifth source builds a ReportDocumentFive with the same fixed caching settings.
/// </summary>
[ToolboxBitmapAttribute(typeof(ExportOptions)
            , "report.bmp")]
public sealed class CachedReportSourceFive : Component, ICachedReport
{
    public CachedReportSourceFive()
    {
    }

    #region ICachedReport Interface Members

    #region Properties
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        set
        {
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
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
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public System.TimeSpan CacheTimeOut
    {
        get
        {
            return CachedReportConstants.DEFAULT_TIMEOUT;
        }
        set
        {
        }
    }
    #endregion

    #region  Methods
    public CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
        ReportDocumentFive tempInstance;
        tempInstance = new ReportDocumentFive();
        // As in the other sources, the report takes this component's Site, which is null if the
        // component has not been sited.
        tempInstance.Site = this.Site;
        return tempInstance;
    }
    /// <summary>
    /// No key is derived from the request; null comes back every time.
    /// </summary>
    public string GetCustomizedCacheKey(RequestContext request)
    {
        string key = null;

        return key;
    }
    #endregion

    #endregion


}
