// Report classes of the Sales_Stocks screens: each names its Crystal layout (.rpt) by ResourceName,
// as the program's other report classes do.
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks.Reports.Summary_reports
{
    /// <summary>
    /// ResourceName must match the layout's file name, or the report cannot load it.
    /// </summary>
    public class agentacc : ReportClass
    {
        public override string ResourceName
        {
            get { return "agentacc.rpt"; }
            // Setting ResourceName has no effect, so each class always loads the same layout.
            set { }
        }
    }

    public class agentacc3 : ReportClass
    {
        public override string ResourceName
        {
            get { return "agentacc3.rpt"; }
            set { }
        }
    }

    public class custs_Process : ReportClass
    {
        public override string ResourceName
        {
            get { return "custs_Process.rpt"; }
            set { }
        }
    }

    public class mndobin_records : ReportClass
    {
        public override string ResourceName
        {
            get { return "mndobin_records.rpt"; }
            set { }
        }
    }

    public class mndobinmoves : ReportClass
    {
        public override string ResourceName
        {
            get { return "mndobinmoves.rpt"; }
            set { }
        }
    }

    public class supp_vatBills : ReportClass
    {
        public override string ResourceName
        {
            get { return "supp_vatBills.rpt"; }
            set { }
        }
    }
}
