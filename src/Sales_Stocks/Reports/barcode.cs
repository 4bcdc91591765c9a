// Report classes of the Sales_Stocks screens: each names its Crystal layout (.rpt) by ResourceName,
// as the program's other report classes do.
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks.barcode
{
    /// <summary>
    /// ResourceName must match the layout's file name, or the report cannot load it. Each sticker
    /// class names a different layout, even where the names differ by one part only.
    /// </summary>
    public class ba_5_13_print : ReportClass
    {
        public override string ResourceName
        {
            get { return "ba_5_13_print.rpt"; }
            // Setting ResourceName has no effect, so each class always loads the same layout.
            set { }
        }
    }

    public class bar144_print : ReportClass
    {
        public override string ResourceName
        {
            get { return "bar144_print.rpt"; }
            set { }
        }
    }

    public class bar_5_24_print : ReportClass
    {
        public override string ResourceName
        {
            get { return "bar_5_24_print.rpt"; }
            set { }
        }
    }

    public class bar_6_12_print : ReportClass
    {
        public override string ResourceName
        {
            get { return "bar_6_12_print.rpt"; }
            set { }
        }
    }

    public class bar_6_17_print : ReportClass
    {
        public override string ResourceName
        {
            get { return "bar_6_17_print.rpt"; }
            set { }
        }
    }

    public class expire144_barcodes : ReportClass
    {
        public override string ResourceName
        {
            get { return "expire144_barcodes.rpt"; }
            set { }
        }
    }

    public class expire_5_13_barcodes : ReportClass
    {
        public override string ResourceName
        {
            get { return "expire_5_13_barcodes.rpt"; }
            set { }
        }
    }

    public class expire_5_24_barcodes : ReportClass
    {
        public override string ResourceName
        {
            get { return "expire_5_24_barcodes.rpt"; }
            set { }
        }
    }

    public class expire_6_12_barcodes : ReportClass
    {
        public override string ResourceName
        {
            get { return "expire_6_12_barcodes.rpt"; }
            set { }
        }
    }

    public class expire_6_17_barcodes : ReportClass
    {
        public override string ResourceName
        {
            get { return "expire_6_17_barcodes.rpt"; }
            set { }
        }
    }
}
