/*
 * Binds the embedded Crystal Reports layout rpt_summationReceipt.rpt to a typed ReportClass, so
 * callers can create it with new and reach its sections by position. The base class finds the .rpt
 * in the assembly's resources through FullResourceName and builds ReportDefinition from it; the
 * section accessors below only read that definition. Each property here returns a constant and
 * each setter discards the value, so an instance cannot be pointed at a different report.
 */
namespace Dorberel_Pro_4._7.Reports.Receipts {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for rpt_summationReceipt.
    /// </summary>
    public sealed class AlternateCachedReportDocument : ReportClass {
        
        /// <summary>
        /// The constructor does no setup; loading is left to the base class, which uses the
        /// resource names below.
        /// </summary>
        public AlternateCachedReportDocument() {
        }
        
        public override string ResourceName {
            get {
                // Short file name of the report; it must stay in step with the last part of
                // FullResourceName.
                return "rpt_summationReceipt.rpt";
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Always true, and the empty setter below means assigning false has no effect.
        /// </summary>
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
                // Namespace-qualified name of the embedded .rpt: the namespace and folder prefix
                // followed by the file name; if it does not match the name the file is embedded
                // under, the report cannot be loaded.
                return "Dorberel_Pro_4._7.Reports.Receipts.rpt_summationReceipt.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public Section GetSection0() {
            // Sections are indexed from zero, so GetSection0 gives the first section of the loaded
            // definition.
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
            // Last accessor; index 18 needs the loaded report to have at least 19 sections, and an
            // .rpt edited down to fewer makes this call fail.
            return this.ReportDefinition.Sections[18];
        }
    }
}
