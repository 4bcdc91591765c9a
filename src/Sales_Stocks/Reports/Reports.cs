// Report classes of the Sales_Stocks screens: each names its Crystal layout (.rpt) by ResourceName,
// as the program's other report classes do.
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks.Reports
{
    /// <summary>
    /// ResourceName must match the layout's file name, or the report cannot load it.
    /// </summary>
    public class bank_process : ReportClass
    {
        public override string ResourceName
        {
            get { return "bank_process.rpt"; }
            // Setting ResourceName has no effect, so each class always loads the same layout.
            set { }
        }
    }

    public class banks_records : ReportClass
    {
        public override string ResourceName
        {
            get { return "banks_records.rpt"; }
            set { }
        }
    }

    public class expense_receipt : ReportClass
    {
        public override string ResourceName
        {
            get { return "expense_receipt.rpt"; }
            set { }
        }
    }

    public class expensesRecords : ReportClass
    {
        public override string ResourceName
        {
            get { return "expensesRecords.rpt"; }
            set { }
        }
    }

    public class expenses_statics : ReportClass
    {
        public override string ResourceName
        {
            get { return "expenses_statics.rpt"; }
            set { }
        }
    }

    public class receipt : ReportClass
    {
        public override string ResourceName
        {
            get { return "receipt.rpt"; }
            set { }
        }
    }

    public class receipt_A5 : ReportClass
    {
        public override string ResourceName
        {
            get { return "receipt_A5.rpt"; }
            set { }
        }
    }
}
