/*
 * Wraps a second Crystal Reports layout as a sealed ReportClass subtype. It has the same pattern
 * as the other report class, but it uses its own lookup keys for the resource names. It exposes
 * twenty-five GetDetailSection accessors, which read ReportDefinition.Sections at positions 0
 * through 24. GetFirstParameterField reads the first entry of DataDefinition.ParameterFields. No
 * fields are kept; each call goes back to the report object. Setters on the three overridden
 * properties discard their values.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;



/// <summary>
/// Sealed, so the fixed resource keys and the positional accessors stay as written.
/// </summary>
public sealed class GeneratedReport2 : ReportClass {

    /// <summary>
    /// No work is done here; the ReportClass base does all loading.
    /// </summary>
    public GeneratedReport2() {
    }

    /// <summary>
    /// Resolved by ResourceStrings.Lookup on every read. Its key differs from both keys used by the
    /// other report class, so the two classes resolve to separate resources.
    /// </summary>
    public override string ResourceName {
        get {
            return ResourceStrings.Lookup(507442593);
        }
        // Ignored, so setting ResourceName has no effect on which report is used.
        set {
            // Do nothing
        }
    }

    /// <summary>
    /// Fixed at true; assignments below are dropped.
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
    /// A separate key from ResourceName, so the full name is looked up on its own rather than built
    /// from the short name.
    /// </summary>
    public override string FullResourceName {
        get {
            return ResourceStrings.Lookup(507456013);
        }
        // Discards the value, so FullResourceName stays whatever the lookup returns.
        set {
            // Do nothing
        }
    }

    #region Crystal Reports Designer Generated Code

    /// <summary>
    /// The upcast to ReportDocument is a no-op, because ReportClass already derives from it. The
    /// suffix is the index, so this returns Sections[0], whatever kind of section is stored there.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection0() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
    }

    /// <summary>
    /// Each accessor follows the same rule: GetDetailSectionN returns Sections[N]. For example,
    /// GetDetailSection1 returns the second section in report order.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection1() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection2() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection3() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection4() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection5() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection6() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection7() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[7];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection8() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[8];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection9() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[9];
    }

    /// <summary>
    /// The "Detail" in the name is not checked against the section kind. GetDetailSection10 returns
    /// whatever sits at position 10.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection10() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[10];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection11() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[11];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection12() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[12];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection13() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[13];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection14() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[14];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection15() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[15];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection16() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[16];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection17() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[17];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection18() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[18];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection19() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[19];
    }

    /// <summary>
    /// Indexes keep rising in step with the suffix, so GetDetailSection20 returns the twenty-first
    /// section.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection20() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[20];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection21() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[21];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection22() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[22];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection23() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[23];
    }

    /// <summary>
    /// Index 24 is the highest used, so the report must define at least twenty-five sections for
    /// all of these accessors to reach a section.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetDetailSection24() {
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[24];
    }

    /// <summary>
    /// Reads from DataDefinition rather than ReportDefinition: it returns the parameter at position
    /// 0, so the report needs at least one parameter field.
    /// </summary>
    public CrystalDecisions.Shared.IParameterField GetFirstParameterField() {
        // The same upcast as in the section accessors. Index 0 is chosen by position, not by
        // parameter name, so reordering the report's parameters changes what this returns.
        return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[0];
    }
    #endregion

}
