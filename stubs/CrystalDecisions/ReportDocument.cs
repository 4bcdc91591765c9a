// Stand-in for Crystal Reports: ReportDocument and ReportClass. A report keeps what its caller gives it
// (data source per table and for the whole report, parameter values, selection formula, print options);
// there is no layout renderer, so printing and export lay the report's tables out as plain rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly Database database = new Database();
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly PrintOptions printOptions = new PrintOptions();

        public ReportDefinition ReportDefinition { get { return reportDefinition; } }
        public Database Database { get { return database; } }
        public DataDefinition DataDefinition { get { return dataDefinition; } }
        public PrintOptions PrintOptions { get { return printOptions; } }
        public string RecordSelectionFormula { get; set; }

        /// <summary>Binds a DataSet (each of its tables by name) or a DataTable (by its name) to the
        /// whole report.</summary>
        public void SetDataSource(object dataSource)
        {
            DataSet set = dataSource as DataSet;
            if (set != null)
            {
                foreach (DataTable t in set.Tables)
                    database.Tables[t.TableName].SetDataSource(t);
                return;
            }
            DataTable table = (DataTable)dataSource;
            database.Tables[table.TableName].SetDataSource(table);
        }

        public void SetParameterValue(string name, object value)
        {
            dataDefinition.ParameterFields.Set(name, value);
        }

        /// <summary>Prints the report's rows on the printer named in PrintOptions (the default printer when
        /// none is named). Pages are counted from 1; startPageN and endPageN 0 print every page.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            List<string> lines = ReportText.Lines(this, "  ");
            using (PrintDocument doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printOptions.PrinterName))
                    doc.PrinterSettings.PrinterName = printOptions.PrinterName;
                doc.PrinterSettings.Copies = (short)Math.Max(1, nCopies);
                doc.PrinterSettings.Collate = collated;
                doc.DocumentName = ReportText.Title(this);
                int next = 0, page = 0;
                using (Font font = new Font(FontFamily.GenericMonospace, 9f))
                {
                    doc.PrintPage += delegate (object sender, PrintPageEventArgs e)
                    {
                        float lineHeight = font.GetHeight(e.Graphics);
                        int perPage = Math.Max(1, (int)(e.MarginBounds.Height / lineHeight));
                        page++;
                        // skip the pages before the first one asked for
                        while (startPageN > 1 && page < startPageN && next < lines.Count)
                        {
                            next += perPage;
                            page++;
                        }
                        float y = e.MarginBounds.Top;
                        for (int i = 0; i < perPage && next < lines.Count; i++, next++, y += lineHeight)
                            e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                        e.HasMorePages = next < lines.Count && (endPageN <= 0 || page < endPageN);
                    };
                    doc.Print();
                }
            }
        }

        /// <summary>Writes the report's rows to fileName: comma separated for the spreadsheet and
        /// character-separated formats, tab separated for TabSeperatedText, aligned plain text otherwise.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            string separator;
            switch (formatType)
            {
                case ExportFormatType.CharacterSeparatedValues:
                case ExportFormatType.Excel:
                case ExportFormatType.ExcelRecord:
                case ExportFormatType.ExcelWorkbook:
                    separator = ",";
                    break;
                case ExportFormatType.TabSeperatedText:
                    separator = "\t";
                    break;
                default:
                    separator = null;
                    break;
            }
            List<string> lines = ReportText.Lines(this, separator);
            File.WriteAllLines(fileName, lines.ToArray(), Encoding.UTF8);
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
    }
}
