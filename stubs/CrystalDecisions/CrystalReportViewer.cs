// Stand-in for Crystal Reports: CrystalReportViewer, a WinForms control that shows the report it is given:
// its parameters and selection formula above, and each bound table in a grid (one tab per table), with
// Print and Export buttons.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private object reportSource;
        private ReportDocument report;
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly ListView parameterList = new ListView();
        private readonly TabControl tableTabs = new TabControl();

        public CrystalReportViewer()
        {
            ToolStripButton print = new ToolStripButton("Print");
            print.Click += delegate { PrintReport(); };
            ToolStripButton export = new ToolStripButton("Export");
            export.Click += delegate { ExportReport(); };
            toolStrip.Items.Add(print);
            toolStrip.Items.Add(export);
            toolStrip.Dock = DockStyle.Top;

            parameterList.View = View.Details;
            parameterList.Columns.Add("Parameter", 200);
            parameterList.Columns.Add("Value", 300);
            parameterList.Dock = DockStyle.Top;
            parameterList.Height = 90;
            parameterList.Visible = false;

            tableTabs.Dock = DockStyle.Fill;
            Controls.Add(tableTabs);
            Controls.Add(parameterList);
            Controls.Add(toolStrip);
        }

        /// <summary>A ReportDocument, or an ICachedReport whose CreateReport gives one.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ICachedReport cached = value as ICachedReport;
                report = cached != null ? cached.CreateReport() : value as ReportDocument;
                RefreshReport();
            }
        }

        /// <summary>Shows the report's current parameters and tables again.</summary>
        public void RefreshReport()
        {
            parameterList.Items.Clear();
            tableTabs.TabPages.Clear();
            if (report == null) return;
            foreach (IParameterField p in report.DataDefinition.ParameterFields)
                parameterList.Items.Add(new ListViewItem(new[] { p.Name, Convert.ToString(p.CurrentValue) }));
            if (!string.IsNullOrEmpty(report.RecordSelectionFormula))
                parameterList.Items.Add(new ListViewItem(new[] { "Selection", report.RecordSelectionFormula }));
            parameterList.Visible = parameterList.Items.Count > 0;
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

        public void PrintReport()
        {
            if (report == null) return;
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.UseEXDialog = true;
                if (!string.IsNullOrEmpty(report.PrintOptions.PrinterName))
                    dialog.PrinterSettings.PrinterName = report.PrintOptions.PrinterName;
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                report.PrintOptions.PrinterName = dialog.PrinterSettings.PrinterName;
                report.PrintToPrinter(dialog.PrinterSettings.Copies, dialog.PrinterSettings.Collate, 0, 0);
            }
        }

        public void ExportReport()
        {
            if (report == null) return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "CSV (*.csv)|*.csv|Text (*.txt)|*.txt";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                ExportFormatType format = dialog.FilterIndex == 1 ? ExportFormatType.CharacterSeparatedValues : ExportFormatType.Text;
                report.ExportToDisk(format, dialog.FileName);
            }
        }
    }
}
