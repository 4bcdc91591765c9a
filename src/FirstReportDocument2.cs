/*
 * Wraps one Crystal Reports layout in a sealed ReportClass subtype, so callers get a typed report
 * object with no state of its own. ResourceName and FullResourceName give the ReportClass base the
 * names it uses to find the report, and both come from ResourceStrings.Lookup with fixed integer
 * keys. The sixteen GetSummarySection accessors read straight into the loaded ReportDefinition by
 * position. Every property setter discards its value, so these names cannot be changed at run
 * time.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;



/// <summary>
/// Sealed, so these fixed names and section indexes cannot be overridden by a subclass.
/// </summary>
public sealed class FirstReportDocument2 : ReportClass {

    /// <summary>
    /// Empty on purpose: all loading and setup is left to the ReportClass base.
    /// </summary>
    public FirstReportDocument2() {
    }

    /// <summary>
    /// The getter calls ResourceStrings.Lookup on every read and does not cache the result.
    /// </summary>
    public override string ResourceName {
        get {
            return ResourceStrings.Lookup(507456093);
        }
        // Assignments are ignored, so a caller that sets this and reads it back still gets the
        // lookup result.
        set {
            // Do nothing
        }
    }

    /// <summary>
    /// Always true; the setter below never changes it.
    /// </summary>
    public override bool NewGenerator {
        get {
            return true;
        }
        set {
            // Do nothing
        }
    }

    /// <summary>
    /// Uses a different key from ResourceName, so the short name and the full name are looked up
    /// separately and can differ.
    /// </summary>
    public override string FullResourceName {
        get {
            return ResourceStrings.Lookup(507456117);
        }
        set {
            // Do nothing
        }
    }

    #region Crystal Reports Designer Generated Code

    /// <summary>
    /// The cast to ReportDocument is an upcast, because ReportClass derives from it, and it changes
    /// nothing at run time. The number in the method name is the index into Sections, so this
    /// returns the first section whatever its kind is.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection0() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection1() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection2() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection3() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
    }

    /// <summary>
    /// Position, not section type, decides the result, so GetSummarySection4 returns Sections[4]
    /// even if that section is not a summary.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection4() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection5() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection6() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection7() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[7];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection8() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[8];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection9() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[9];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection10() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[10];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection11() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[11];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection12() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[12];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection13() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[13];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection14() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[14];
    }

    /// <summary>
    /// The highest index here is 15, so the report definition must have at least sixteen sections
    /// for every accessor to work.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSummarySection15() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[15];
    }
    #endregion

}
