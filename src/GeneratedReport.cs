/// <summary>
/// Wraps a Crystal Reports ReportClass with a fixed report source. Both resource names are looked
/// up through ResourceStrings, and NewGenerator always returns true. The three property setters
/// ignore what is assigned. Fourteen accessors return sections 0 through 13 of the loaded
/// ReportDefinition by position.
/// </summary>
public sealed class GeneratedReport : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
    
    /// <summary>
    /// The constructor adds nothing; any setup comes from the base ReportClass constructor, which
    /// C# runs implicitly.
    /// </summary>
    public GeneratedReport() {
    }
    
    public override string ResourceName {
        get {
            // The name is resolved through ResourceStrings.Lookup with a fixed key on each read,
            // so this class caches nothing.
            return ResourceStrings.Lookup(507456564);
        }
        set {
            // Do nothing. The property cannot be modified, because the report
            // source is predefined in the auto-generated class.
        }
    }
    
    public override bool NewGenerator {
        get {
            // Returned regardless of any earlier assignment, because the setter below discards its
            // value.
            return true;
        }
        set {
            // No-op.  The property cannot be set on this report; it is
            // predefined as True in the auto-generated report class.
        }
    }

    public override string FullResourceName {
        get {
            // Uses a different key from ResourceName, so the two names are looked up
            // independently.
            return ResourceStrings.Lookup(507456552);
        }
        set {
            // Do nothing. The property cannot be modified, because the report
            // source is predefined in the auto-generated class.
        }
    }
    
    /// <summary>
    /// Each GetSection method indexes ReportDefinition.Sections by zero-based position on every
    /// call, so GetSection0 returns whichever section comes first in the loaded definition.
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
    
    /// <summary>
    /// Last accessor; any section past index 13 can be reached only through
    /// ReportDefinition.Sections directly.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection13() {
        return this.ReportDefinition.Sections[13];
    }
}
