/// <summary>
/// Exposes one Crystal Reports report as a typed ReportClass subclass, with fixed resource names
/// and positional accessors for its sections and first parameter field. Both resource names come
/// from ResourceStrings.Lookup by numeric key rather than from string literals. The property
/// setters discard whatever is assigned, so these values cannot be changed. The section and
/// parameter accessors read ReportDefinition and DataDefinition from the base class, so they only
/// give results once the base class has a loaded report.
/// </summary>
public sealed class PrimaryReportDocument2 : CrystalDecisions.CrystalReports.Engine.ReportClass {
    /// <summary>
    /// The constructor adds nothing to the base class construction.
    /// </summary>
    public PrimaryReportDocument2() {
    }
    /// <summary>
    /// The name is looked up again on every read, and the empty setter discards any value assigned
    /// to it.
    /// </summary>
    public override string ResourceName {
        get {
            return ResourceStrings.Lookup(507442531);
        }
        set {
        }
    }
    /// <summary>
    /// Always reports true, and the empty setter means an assignment of false has no effect.
    /// </summary>
    public override bool NewGenerator {
        get {
            return true;
        }
        set {
        }
    }
    /// <summary>
    /// Like ResourceName, this is resolved through ResourceStrings.Lookup on each read with its own
    /// key, and assignments are discarded.
    /// </summary>
    public override string FullResourceName {
        get {
            return ResourceStrings.Lookup(507456333);
        }
        set {
        }
    }
    /// <summary>
    /// Sections are addressed by zero-based position, so moving, adding or removing a section in
    /// the report design shifts what every GetSectionN method returns.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection0() {
        return this.ReportDefinition.Sections[0];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection1() {
        return this.ReportDefinition.Sections[1];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection2() {
        return this.ReportDefinition.Sections[2];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection3() {
        return this.ReportDefinition.Sections[3];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection4() {
        return this.ReportDefinition.Sections[4];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection5() {
        return this.ReportDefinition.Sections[5];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection6() {
        return this.ReportDefinition.Sections[6];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection7() {
        return this.ReportDefinition.Sections[7];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection8() {
        return this.ReportDefinition.Sections[8];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection9() {
        return this.ReportDefinition.Sections[9];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection10() {
        return this.ReportDefinition.Sections[10];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection11() {
        return this.ReportDefinition.Sections[11];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection12() {
        return this.ReportDefinition.Sections[12];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection13() {
        return this.ReportDefinition.Sections[13];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection14() {
        return this.ReportDefinition.Sections[14];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection15() {
        return this.ReportDefinition.Sections[15];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection16() {
        return this.ReportDefinition.Sections[16];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection17() {
        return this.ReportDefinition.Sections[17];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection18() {
        return this.ReportDefinition.Sections[18];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection19() {
        return this.ReportDefinition.Sections[19];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection20() {
        return this.ReportDefinition.Sections[20];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection21() {
        return this.ReportDefinition.Sections[21];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection22() {
        return this.ReportDefinition.Sections[22];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection23() {
        return this.ReportDefinition.Sections[23];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection24() {
        return this.ReportDefinition.Sections[24];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSection25() {
        return this.ReportDefinition.Sections[25];
    }
    /// <summary>
    /// This is the highest index used, so all these accessors together assume the loaded report has
    /// at least 27 sections.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetSection26() {
        return this.ReportDefinition.Sections[26];
    }
    /// <summary>
    /// Only the parameter field at position 0 is exposed, so any other parameter fields must be
    /// read through DataDefinition.ParameterFields directly.
    /// </summary>
    public CrystalDecisions.Shared.IParameterField GetParameterField() {
        return this.DataDefinition.ParameterFields[0];
    }
}
