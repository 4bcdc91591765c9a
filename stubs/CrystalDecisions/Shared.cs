// Stand-in for Crystal Reports: CrystalDecisions.Shared types the program names.
namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
        object CurrentValue { get; set; }
    }

    public enum ExportFormatType
    {
        NoFormat, CrystalReport, RichText, WordForWindows, Excel, PortableDocFormat, HTML32, HTML40,
        ExcelRecord, Text, CharacterSeparatedValues, TabSeperatedText, EditableRTF, Xml, RPTR, ExcelWorkbook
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
