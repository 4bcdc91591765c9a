/*
 * Wraps the embedded layout rpt_rentReceiptOptionReport1.rpt in a typed ReportClass so it can be
 * created with new, given data and shown like any report document. The base class uses
 * FullResourceName to locate the .rpt and builds ReportDefinition from it; GetSection0 to
 * GetSection21 return positions 0 through 21 of its section list. ResourceName, NewGenerator and
 * FullResourceName all return constants, and their setters drop any assigned value, so the binding
 * is fixed per class.
 */
namespace Dorberel_Pro_4._7.Reports.Receipts {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for rpt_rentReceiptOptionReport.
    /// </summary>
    public sealed class CachedReportDocument4 : ReportClass {
        
        /// <summary>
        /// No state of its own; everything comes from the base class and the embedded resource.
        /// </summary>
        public CachedReportDocument4() {
        }
        
        public override string ResourceName {
            get {
                // Short name of the embedded file, including the trailing 1; it must match the end
                // of FullResourceName.
                return "rpt_rentReceiptOptionReport1.rpt";
            }
            set {
                // Do nothing
            }
        }

        public override bool NewGenerator {
            get {
                // Fixed at true; the setter ignores assignments.
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        public override string FullResourceName {
            get {
                // The base class loads the report by this exact resource name, so it must equal
                // the name the .rpt is embedded under.
                return "Dorberel_Pro_4._7.Reports.Receipts.rpt_rentReceiptOptionReport1.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public Section GetSection0() {
            // Zero-based: this returns the first section of the loaded report definition.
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
        
        /// <summary>
        /// Index 6, the seventh section; the numbers in these method names always equal the index
        /// they read.
        /// </summary>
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
            return this.ReportDefinition.Sections[15];
        }
        
        public Section GetSection16() {
            return this.ReportDefinition.Sections[16];
        }
        
        public Section GetSection17() {
            return this.ReportDefinition.Sections[17];
        }
        
        public Section GetSection18() {
            return this.ReportDefinition.Sections[18];
        }
        
        public Section GetSection19() {
            return this.ReportDefinition.Sections[19];
        }
        
        public Section GetSection20() {
            return this.ReportDefinition.Sections[20];
        }
        
        public Section GetSection21() {
            // Index 21 means the report must have at least 22 sections; a layout with fewer makes
            // this accessor fail at run time.
            return this.ReportDefinition.Sections[21];
        }
    }
}
