#pragma warning disable 108

/// <summary>
/// The constructor adds nothing to the base ReportClass constructor.
/// </summary>
public sealed class SalesReport2 : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
    
    public SalesReport2() {
    }
    
    /// <summary>
    /// The getter always returns the same looked-up text, and the setter discards its value, so
    /// assigning ResourceName has no effect.
    /// </summary>
    public override string ResourceName {
        get {
            return global::ResourceStrings.Lookup(507455640);
        }
        set {
            // Do nothing
        }
    }
    
    /// <summary>
    /// Fixed at true; assignments are ignored.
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
    /// Behaves like ResourceName, returning its own fixed looked-up text.
    /// </summary>
    public override string FullResourceName {
        get {
            return global::ResourceStrings.Lookup(507455665);
        }
        set {
            // Do nothing
        }
    }
    
    /// <summary>
    /// Each GetSectionN returns Sections[N] by position; for example, GetSection5 gives the sixth
    /// section. These methods therefore depend on the report keeping its section order.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection0() {
        return this.ReportDefinition.Sections[0];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection1() {
        return this.ReportDefinition.Sections[1];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection2() {
        return this.ReportDefinition.Sections[2];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection3() {
        return this.ReportDefinition.Sections[3];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection4() {
        return this.ReportDefinition.Sections[4];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection5() {
        return this.ReportDefinition.Sections[5];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection6() {
        return this.ReportDefinition.Sections[6];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection7() {
        return this.ReportDefinition.Sections[7];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection8() {
        return this.ReportDefinition.Sections[8];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection9() {
        return this.ReportDefinition.Sections[9];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection10() {
        return this.ReportDefinition.Sections[10];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection11() {
        return this.ReportDefinition.Sections[11];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection12() {
        return this.ReportDefinition.Sections[12];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection13() {
        return this.ReportDefinition.Sections[13];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection14() {
        return this.ReportDefinition.Sections[14];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection15() {
        return this.ReportDefinition.Sections[15];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection16() {
        return this.ReportDefinition.Sections[16];
    }
    
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection17() {
        return this.ReportDefinition.Sections[17];
    }
    
    /// <summary>
    /// Returns the first parameter field by position, not by name.
    /// </summary>
    public global::CrystalDecisions.Shared.IParameterField GetParameterField0() {
        return this.DataDefinition.ParameterFields[0];
    }
}

#pragma warning restore 1591
