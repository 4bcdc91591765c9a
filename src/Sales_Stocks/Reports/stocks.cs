// Report classes of the Sales_Stocks screens: each names its Crystal layout (.rpt) by ResourceName,
// as the program's other report classes do.
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks.Reports.stocks
{
    /// <summary>
    /// ResourceName must match the layout's file name, or the report cannot load it.
    /// </summary>
    public class industry_rpt : ReportClass
    {
        public override string ResourceName
        {
            get { return "industry_rpt.rpt"; }
            // Setting ResourceName has no effect, so each class always loads the same layout.
            set { }
        }
    }

    public class stockjard_rep : ReportClass
    {
        public override string ResourceName
        {
            get { return "stockjard_rep.rpt"; }
            set { }
        }
    }

    public class stockjard_rep3col : ReportClass
    {
        public override string ResourceName
        {
            get { return "stockjard_rep3col.rpt"; }
            set { }
        }
    }

    public class stockjard_rep3col_SeparatedGroups : ReportClass
    {
        public override string ResourceName
        {
            get { return "stockjard_rep3col_SeparatedGroups.rpt"; }
            set { }
        }
    }

    public class stockjard_repITemcode : ReportClass
    {
        public override string ResourceName
        {
            get { return "stockjard_repITemcode.rpt"; }
            set { }
        }
    }

    public class stockjard_rep_SeparatedGroups : ReportClass
    {
        public override string ResourceName
        {
            get { return "stockjard_rep_SeparatedGroups.rpt"; }
            set { }
        }
    }
}
