// Stand-in for Crystal Reports: CrystalReportViewer, a WinForms control that shows the report it is
// given: each bound table in a grid, one tab per table.
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private object reportSource;
        private readonly TabControl tableTabs = new TabControl();

        public CrystalReportViewer()
        {
            tableTabs.Dock = DockStyle.Fill;
            Controls.Add(tableTabs);
        }

        /// <summary>The ReportDocument to show.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                tableTabs.TabPages.Clear();
                ReportDocument report = value as ReportDocument;
                if (report == null) return;
                foreach (Table t in report.Database.Tables)
                {
                    DataTable data = t.DataSource;
                    if (data == null) continue;
                    DataGridView grid = new DataGridView();
                    grid.Dock = DockStyle.Fill;
                    grid.ReadOnly = true;
                    grid.AllowUserToAddRows = false;
                    grid.AllowUserToDeleteRows = false;
                    grid.DataSource = data;
                    TabPage page = new TabPage(t.Name);
                    page.Controls.Add(grid);
                    tableTabs.TabPages.Add(page);
                }
            }
        }
    }
}
