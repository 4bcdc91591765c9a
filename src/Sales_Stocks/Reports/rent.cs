// Report classes of the Sales_Stocks screens: each names its Crystal layout (.rpt) by ResourceName,
// as the program's other report classes do.
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks.Reports.rent
{
    public class SubscriptionPayment : ReportClass
    {
        public override string ResourceName
        {
            get { return "SubscriptionPayment.rpt"; }
            set { }
        }
    }

    public class fileArchive : ReportClass
    {
        public override string ResourceName
        {
            get { return "fileArchive.rpt"; }
            set { }
        }
    }

    public class machineProcess : ReportClass
    {
        public override string ResourceName
        {
            get { return "machineProcess.rpt"; }
            set { }
        }
    }
}
