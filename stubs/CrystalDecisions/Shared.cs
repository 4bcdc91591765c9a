// Stand-in for Crystal Reports: CrystalDecisions.Shared types the program names.
namespace CrystalDecisions.Shared
{
    /// <summary>The type of the report classes' parameter getters.</summary>
    public interface IParameterField
    {
    }

    /// <summary>Named by the cached-report components' toolbox attribute.</summary>
    public class ExportOptions
    {
    }

    /// <summary>The request a cached report is asked for.</summary>
    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
