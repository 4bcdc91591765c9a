/*
 * Typed wrapper for the embedded Crystal Reports file RptReceiptsByType.rpt. The base ReportClass
 * loads the layout through FullResourceName, and GetSection0 to GetSection10 return sections 0 to
 * 10 of the loaded ReportDefinition. Every name property returns a constant and ignores
 * assignment.
 */
namespace Dorberel_Pro_4._7.Reports.Receipts {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for RptReceiptsByType.
    /// </summary>
    public sealed class SecondReportDocument : ReportClass {
        
        public SecondReportDocument() {
        }
        
        public override string ResourceName {
            get {
                // File name only; it must stay identical to the last part of FullResourceName.
                return "RptReceiptsByType.rpt";
            }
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
                // Resource name the base class uses to load the report; it must match the name the
                // .rpt is embedded under.
                return "Dorberel_Pro_4._7.Reports.Receipts.RptReceiptsByType.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public Section GetSection0() {
            // Zero-based, so this returns the first section of the loaded definition.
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
            // Index 10 requires at least 11 sections in the report; with fewer, this call fails.
            return this.ReportDefinition.Sections[10];
        }
    }
}
