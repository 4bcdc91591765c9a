/*
 * Connects the embedded report rpt_ReceiptsByType_monthYear.rpt to ReportClass so it can be
 * instantiated directly. The base class loads the layout through FullResourceName, and GetSection0
 * to GetSection11 read sections 0 to 11 of ReportDefinition. The resource properties return
 * constants and ignore assignments.
 */
namespace Dorberel_Pro_4._7.Reports.Receipts {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for rpt_ReceiptsByType_monthYear.
    /// </summary>
    public sealed class ReportTemplate : ReportClass {
        
        public ReportTemplate() {
        }
        
        public override string ResourceName {
            get {
                // Short file name; casing and text must match the embedded file and the end of
                // FullResourceName.
                return "rpt_ReceiptsByType_monthYear.rpt";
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
                // The base class loads the report by this full name, so it has to equal the name
                // the .rpt is embedded under.
                return "Dorberel_Pro_4._7.Reports.Receipts.rpt_ReceiptsByType_monthYear.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public Section GetSection0() {
            // Zero-based index into ReportDefinition.Sections; this is the first section.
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
            // Index 11 is the twelfth section, so the layout must keep at least 12 sections or
            // this call fails.
            return this.ReportDefinition.Sections[11];
        }
    }
}
