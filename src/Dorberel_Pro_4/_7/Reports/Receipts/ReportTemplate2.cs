/*
 * Typed ReportClass for the embedded layout rpt_receiptsByTypeAndNumber.rpt, created with new and
 * loaded by the base class through FullResourceName. GetSection0 to GetSection13 return sections 0
 * to 13 of the loaded ReportDefinition by fixed position, with no checks of their own. Setters on
 * the name properties discard assigned values, so the resource names stay fixed.
 */
namespace Dorberel_Pro_4._7.Reports.Receipts {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for rpt_receiptsByTypeAndNumber.
    /// </summary>
    public sealed class ReportTemplate2 : ReportClass {
        
        public ReportTemplate2() {
        }
        
        public override string ResourceName {
            get {
                // Short name of the embedded .rpt; it must agree with the final part of
                // FullResourceName.
                return "rpt_receiptsByTypeAndNumber.rpt";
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
                // Exact resource name used for loading; if it differs from the embedded name, the
                // report cannot be found.
                return "Dorberel_Pro_4._7.Reports.Receipts.rpt_receiptsByTypeAndNumber.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public Section GetSection0() {
            // The number in each accessor's name is the zero-based index it reads, starting with
            // the first section here.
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
            // Reads index 13, the fourteenth section, so the report needs at least 14 sections; an
            // edited layout with fewer makes this call fail.
            return this.ReportDefinition.Sections[13];
        }
    }
}
