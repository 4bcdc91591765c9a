// Report classes of the Sales_Stocks screens: each names its Crystal layout (.rpt) by ResourceName,
// as the program's other report classes do.
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks.ItemsReports
{
    /// <summary>
    /// ResourceName must match the layout's file name, or the report cannot load it.
    /// </summary>
    public class consumed_items : ReportClass
    {
        public override string ResourceName
        {
            get { return "consumed_items.rpt"; }
            // Setting ResourceName has no effect, so each class always loads the same layout.
            set { }
        }
    }

    public class items_data_data : ReportClass
    {
        public override string ResourceName
        {
            get { return "items_data_data.rpt"; }
            set { }
        }
    }

    public class itemsdata : ReportClass
    {
        public override string ResourceName
        {
            get { return "itemsdata.rpt"; }
            set { }
        }
    }

    public class SignlePriceList2col : ReportClass
    {
        public override string ResourceName
        {
            get { return "SignlePriceList2col.rpt"; }
            set { }
        }
    }

    public class SinglePriceList : ReportClass
    {
        public override string ResourceName
        {
            get { return "SinglePriceList.rpt"; }
            set { }
        }
    }

    public class TwoPriceList : ReportClass
    {
        public override string ResourceName
        {
            get { return "TwoPriceList.rpt"; }
            set { }
        }
    }

    public class TwoPriceList2col : ReportClass
    {
        public override string ResourceName
        {
            get { return "TwoPriceList2col.rpt"; }
            set { }
        }
    }

    public class TwoPriceList2colNoUnits : ReportClass
    {
        public override string ResourceName
        {
            get { return "TwoPriceList2colNoUnits.rpt"; }
            set { }
        }
    }
}
