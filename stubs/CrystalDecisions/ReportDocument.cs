// Stand-in for Crystal Reports: ReportDocument and ReportClass. A report keeps the data its caller binds
// per table; there is no layout renderer, so printing lays the report's tables out as plain rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly Database database = new Database();
        private readonly DataDefinition dataDefinition = new DataDefinition();

        public ReportDefinition ReportDefinition { get { return reportDefinition; } }
        public Database Database { get { return database; } }
        public DataDefinition DataDefinition { get { return dataDefinition; } }

        /// <summary>Binds a table, by its name, to the whole report.</summary>
        public void SetDataSource(DataTable dataTable)
        {
            database.Tables[dataTable.TableName].SetDataSource(dataTable);
        }

        /// <summary>Prints the report's rows on the default printer; the page range is not kept
        /// (every page is printed).</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            List<string> lines = ReportText.Lines(this);
            using (PrintDocument doc = new PrintDocument())
            {
                doc.PrinterSettings.Copies = (short)Math.Max(1, nCopies);
                doc.PrinterSettings.Collate = collated;
                doc.DocumentName = ReportText.Title(this);
                int next = 0;
                using (Font font = new Font(FontFamily.GenericMonospace, 9f))
                {
                    doc.PrintPage += delegate (object sender, PrintPageEventArgs e)
                    {
                        float lineHeight = font.GetHeight(e.Graphics);
                        int perPage = Math.Max(1, (int)(e.MarginBounds.Height / lineHeight));
                        float y = e.MarginBounds.Top;
                        for (int i = 0; i < perPage && next < lines.Count; i++, next++, y += lineHeight)
                            e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                        e.HasMorePages = next < lines.Count;
                    };
                    doc.Print();
                }
            }
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
    }
}
