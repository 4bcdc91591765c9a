// Report classes of the Sales_Stocks screens: each names its Crystal layout (.rpt) by ResourceName,
// as the program's other report classes do.
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks.Reports.bill_reports
{
    /// <summary>
    /// ResourceName must match the layout's file name, or the report cannot load it. Renaming a
    /// layout file means changing the string here as well.
    /// </summary>
    public class A5_bill : ReportClass
    {
        public override string ResourceName
        {
            get { return "A5_bill.rpt"; }
            // Setting ResourceName has no effect, so each class always loads the same layout.
            // Bills, stock bills and their A5 forms each have their own class.
            set { }
        }
    }

    public class Allaria_Bill : ReportClass
    {
        public override string ResourceName
        {
            get { return "Allaria_Bill.rpt"; }
            set { }
        }
    }

    public class ESAl_bill : ReportClass
    {
        public override string ResourceName
        {
            get { return "ESAl_bill.rpt"; }
            set { }
        }
    }

    public class ESAl_bill_nonUnits : ReportClass
    {
        public override string ResourceName
        {
            get { return "ESAl_bill_nonUnits.rpt"; }
            set { }
        }
    }

    public class Jbs_Bill : ReportClass
    {
        public override string ResourceName
        {
            get { return "Jbs_Bill.rpt"; }
            set { }
        }
    }

    public class bill : ReportClass
    {
        public override string ResourceName
        {
            get { return "bill.rpt"; }
            set { }
        }
    }

    public class billColored : ReportClass
    {
        public override string ResourceName
        {
            get { return "billColored.rpt"; }
            set { }
        }
    }

    public class bill_a5_expire : ReportClass
    {
        public override string ResourceName
        {
            get { return "bill_a5_expire.rpt"; }
            set { }
        }
    }

    public class bill_eout_percent : ReportClass
    {
        public override string ResourceName
        {
            get { return "bill_eout_percent.rpt"; }
            set { }
        }
    }

    public class bill_itemnote : ReportClass
    {
        public override string ResourceName
        {
            get { return "bill_itemnote.rpt"; }
            set { }
        }
    }

    public class bill_itemnote_expire : ReportClass
    {
        public override string ResourceName
        {
            get { return "bill_itemnote_expire.rpt"; }
            set { }
        }
    }

    public class bill_itemnote_expire_nounits : ReportClass
    {
        public override string ResourceName
        {
            get { return "bill_itemnote_expire_nounits.rpt"; }
            set { }
        }
    }

    public class billesumsub : ReportClass
    {
        public override string ResourceName
        {
            get { return "billesumsub.rpt"; }
            set { }
        }
    }

    public class billexpirColored : ReportClass
    {
        public override string ResourceName
        {
            get { return "billexpirColored.rpt"; }
            set { }
        }
    }

    public class billexpirunit : ReportClass
    {
        public override string ResourceName
        {
            get { return "billexpirunit.rpt"; }
            set { }
        }
    }

    public class stock_bill : ReportClass
    {
        public override string ResourceName
        {
            get { return "stock_bill.rpt"; }
            set { }
        }
    }

    public class stock_bill_a5 : ReportClass
    {
        public override string ResourceName
        {
            get { return "stock_bill_a5.rpt"; }
            set { }
        }
    }

    public class stock_bill_allaria : ReportClass
    {
        public override string ResourceName
        {
            get { return "stock_bill_allaria.rpt"; }
            set { }
        }
    }
}
