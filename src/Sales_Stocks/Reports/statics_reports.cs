// Report classes of the Sales_Stocks screens: each names its Crystal layout (.rpt) by ResourceName,
// as the program's other report classes do.
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks.Reports.statics_reports
{
    /// <summary>
    /// ResourceName must match the layout's file name, or the report cannot load it. Renaming a
    /// layout file means changing the string here as well.
    /// </summary>
    public class canceledItems : ReportClass
    {
        public override string ResourceName
        {
            get { return "canceledItems.rpt"; }
            // Setting ResourceName has no effect, so each class always loads the same layout.
            set { }
        }
    }

    public class cancelled_orders_statics : ReportClass
    {
        public override string ResourceName
        {
            get { return "cancelled_orders_statics.rpt"; }
            set { }
        }
    }

    public class cancelordersCustsAgents : ReportClass
    {
        public override string ResourceName
        {
            get { return "cancelordersCustsAgents.rpt"; }
            set { }
        }
    }

    public class cust_statics : ReportClass
    {
        public override string ResourceName
        {
            get { return "cust_statics.rpt"; }
            set { }
        }
    }

    public class emps_sale_statics : ReportClass
    {
        public override string ResourceName
        {
            get { return "emps_sale_statics.rpt"; }
            set { }
        }
    }

    public class peroid_statics : ReportClass
    {
        public override string ResourceName
        {
            get { return "peroid_statics.rpt"; }
            set { }
        }
    }

    public class sale_statics : ReportClass
    {
        public override string ResourceName
        {
            get { return "sale_statics.rpt"; }
            set { }
        }
    }

    public class sale_statics_groups_seprated : ReportClass
    {
        public override string ResourceName
        {
            get { return "sale_statics_groups_seprated.rpt"; }
            set { }
        }
    }
}

namespace Sales_Stocks.Items_statics
{
    /// <summary>
    /// These two classes sit in their own namespace, so callers name them as
    /// Sales_Stocks.Items_statics.
    /// </summary>
    public class items_taswya_statics : ReportClass
    {
        public override string ResourceName
        {
            get { return "items_taswya_statics.rpt"; }
            set { }
        }
    }

    public class items_taswya_statics_groups_seprated : ReportClass
    {
        public override string ResourceName
        {
            get { return "items_taswya_statics_groups_seprated.rpt"; }
            set { }
        }
    }
}
