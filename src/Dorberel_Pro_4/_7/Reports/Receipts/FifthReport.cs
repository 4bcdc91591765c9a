/*
 * Typed Crystal Reports wrapper for the embedded layout rpt_rentReceipt.rpt. The base ReportClass
 * loads the layout through FullResourceName, and GetSection0 to GetSection18 hand back sections 0
 * to 18 of the resulting ReportDefinition without any other logic. The resource name properties
 * are constants whose setters do nothing, so the class always refers to this one file.
 */
namespace Dorberel_Pro_4._7.Reports.Receipts {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for rpt_rentReceipt.
    /// </summary>
    public sealed class FifthReport : ReportClass {
        
        /// <summary>
        /// The empty constructor relies on the base class to load the report from the resource
        /// named below.
        /// </summary>
        public FifthReport() {
        }
        
        public override string ResourceName {
            get {
                // File name only; it has to stay consistent with the last segment of
                // FullResourceName.
                return "rpt_rentReceipt.rpt";
            }
            set {
                // Do nothing
            }
        }

        public override bool NewGenerator {
            get {
                // Constant true; setting NewGenerator has no effect because the setter is empty.
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        public override string FullResourceName {
            get {
                // Manifest resource name used for loading; a renamed or moved .rpt needs this
                // string changed to match, or the report is not found.
                return "Dorberel_Pro_4._7.Reports.Receipts.rpt_rentReceipt.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public Section GetSection0() {
            // Accessors index Sections from zero, so GetSection0 is the first section and
            // GetSectionN is section N+1.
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
            return this.ReportDefinition.Sections[15];
        }
        
        public Section GetSection16() {
            return this.ReportDefinition.Sections[16];
        }
        
        public Section GetSection17() {
            return this.ReportDefinition.Sections[17];
        }
        
        public Section GetSection18() {
            // Index 18 requires at least 19 sections in the loaded layout; fewer sections make
            // this call fail.
            return this.ReportDefinition.Sections[18];
        }
    }
}
