/*
 * Wraps a Crystal Reports report as a strongly typed ReportClass whose resource names come from
 * ResourceStrings and whose sections are reached through fixed-index accessors. The overridden
 * properties return constant values and ignore assignments, so the engine always resolves the same
 * embedded report definition.
 */
using System;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// Represents a strongly typed report.
/// </summary>
public sealed partial class FirstReportDocument : ReportClass {
    /// <summary>
    /// The constructor is empty, so all setup comes from ReportClass.
    /// </summary>
    public FirstReportDocument() {
    }
#region Resource Strings
    /// <summary>
    /// The setter discards its value, so ResourceName cannot be redirected at runtime.
    /// </summary>
    public override string ResourceName {
        get { return ResourceStrings.Lookup(507456454); }
        set {
        // do nothing
        }
    }
    /// <summary>
    /// Always reports true, and assigning it has no effect.
    /// </summary>
    public override Boolean NewGenerator {
        get { return true; }
        set {
        // do nothing
        }
    }
    /// <summary>
    /// Like ResourceName, the full name is looked up on each read, and assignments are ignored.
    /// </summary>
    public override string FullResourceName {
        get { return ResourceStrings.Lookup(507456509); }
        set {
        // do nothing
        }
    }
#endregion Resource Strings
#region Section Accessor
    /// <summary>
    /// Each GetSectionN returns ReportDefinition.Sections[N] with no range check here, so N must be
    /// below the loaded report's section count. The accessors cover indexes 0 through 13.
    /// </summary>
    public Section GetSection0() {
        return ReportDefinition.Sections[0];
    }
#endregion
#region Section Accessor
    public Section GetSection1() {
        return ReportDefinition.Sections[1];
    }
#endregion
#region Section Accessor
    public Section GetSection2() {
        return ReportDefinition.Sections[2];
    }
#endregion
#region Section Accessor
    public Section GetSection3() {
        return ReportDefinition.Sections[3];
    }
#endregion
#region Section Accessor
    public Section GetSection4() {
        return ReportDefinition.Sections[4];
    }
#endregion
#region Section Accessor
    public Section GetSection5() {
        return ReportDefinition.Sections[5];
    }
#endregion
#region Section Accessor
    public Section GetSection6() {
        return ReportDefinition.Sections[6];
    }
#endregion
#region Section Accessor
    public Section GetSection7() {
        return ReportDefinition.Sections[7];
    }
#endregion
#region Section Accessor
    public Section GetSection8() {
        return ReportDefinition.Sections[8];
    }
#endregion
#region Section Accessor
    public Section GetSection9() {
        return ReportDefinition.Sections[9];
    }
#endregion
#region Section Accessor
    public Section GetSection10() {
        return ReportDefinition.Sections[10];
    }
#endregion
#region Section Accessor
    public Section GetSection11() {
        return ReportDefinition.Sections[11];
    }
#endregion
#region Section Accessor
    public Section GetSection12() {
        return ReportDefinition.Sections[12];
    }
#endregion
#region Section Accessor
    public Section GetSection13() {
        return ReportDefinition.Sections[13];
    }
#endregion
}
