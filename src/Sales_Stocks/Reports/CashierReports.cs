// Report classes of the Sales_Stocks screens: each names its Crystal layout (.rpt) by ResourceName,
// as the program's other report classes do.
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks.CashierReports
{
    public class cashier_income : ReportClass
    {
        public override string ResourceName
        {
            get { return "cashier_income.rpt"; }
            set { }
        }
    }

    public class cashier_sales : ReportClass
    {
        public override string ResourceName
        {
            get { return "cashier_sales.rpt"; }
            set { }
        }
    }

    public class detailed_income : ReportClass
    {
        public override string ResourceName
        {
            get { return "detailed_income.rpt"; }
            set { }
        }
    }

    public class sheek_report : ReportClass
    {
        public override string ResourceName
        {
            get { return "sheek_report.rpt"; }
            set { }
        }
    }
}
