/*
 * Typed wrapper that ties the embedded report rpt_receiptOptions1.rpt to ReportClass and exposes
 * its sections by fixed index. The base class resolves FullResourceName to load the layout, and
 * GetSection0 through GetSection15 read positions 0 to 15 of the resulting
 * ReportDefinition.Sections. The name properties are read-only in effect, since every setter
 * ignores its value.
 */
namespace Dorberel_Pro_4._7.Reports.Receipts {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for rpt_receiptOptions.
    /// </summary>
    public sealed class AlternateReport2 : ReportClass {
        
        /// <summary>
        /// Nothing runs here; the report is loaded by the base class from the embedded resource.
        /// </summary>
        public AlternateReport2() {
        }
        
        public override string ResourceName {
            get {
                // The file name ends in 1 and has to agree both with the embedded file and with
                // the tail of FullResourceName.
                return "rpt_receiptOptions1.rpt";
            }
            // Assigning ResourceName compiles but changes nothing; the getter keeps returning the
            // constant above.
            set {
                // Do nothing
            }
        }

        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        public override string FullResourceName {
            get {
                // Full manifest name the base class looks up; renaming or moving the .rpt requires
                // changing this string too.
                return "Dorberel_Pro_4._7.Reports.Receipts.rpt_receiptOptions1.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public Section GetSection0() {
            // Each accessor is a direct index into ReportDefinition.Sections, starting at 0.
            return this.ReportDefinition.Sections[0];
        }
        
        public Section GetSection1() {
            return this.ReportDefinition.Sections[1];
        }
        
        public Section GetSection2() {
            return this.ReportDefinition.Sections[2];
        }
        
        public Section GetSection3() {
            return this.ReportDefinition.Sections[3];
        }
        
        public Section GetSection4() {
            return this.ReportDefinition.Sections[4];
        }
        
        public Section GetSection5() {
            return this.ReportDefinition.Sections[5];
        }
        
        public Section GetSection6() {
            return this.ReportDefinition.Sections[6];
        }
        
        public Section GetSection7() {
            return this.ReportDefinition.Sections[7];
        }
        
        public Section GetSection8() {
            return this.ReportDefinition.Sections[8];
        }
        
        public Section GetSection9() {
            return this.ReportDefinition.Sections[9];
        }
        
        public Section GetSection10() {
            return this.ReportDefinition.Sections[10];
        }
        
        public Section GetSection11() {
            return this.ReportDefinition.Sections[11];
        }
        
        public Section GetSection12() {
            return this.ReportDefinition.Sections[12];
        }
        
        public Section GetSection13() {
            return this.ReportDefinition.Sections[13];
        }
        
        public Section GetSection14() {
            return this.ReportDefinition.Sections[14];
        }
        
        public Section GetSection15() {
            // Index 15 is the sixteenth section, so the layout must keep at least 16 sections for
            // this to succeed.
            return this.ReportDefinition.Sections[15];
        }
    }
}
