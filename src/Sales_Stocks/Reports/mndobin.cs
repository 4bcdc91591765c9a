// Report classes of the Sales_Stocks screens: each names its Crystal layout (.rpt) by ResourceName,
// as the program's other report classes do.
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks.mndobin
{
    public class market_mndobin : ReportClass
    {
        public override string ResourceName
        {
            get { return "market_mndobin.rpt"; }
            set { }
        }
    }
}
