// Stand-in for Crystal Reports: lays a report's tables out as rows of text, for printing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class ReportText
    {
        internal static string Title(ReportDocument report)
        {
            ReportClass typed = report as ReportClass;
            return typed != null && !string.IsNullOrEmpty(typed.ResourceName) ? typed.ResourceName : report.GetType().Name;
        }

        /// <summary>The report's lines: title, then each bound table with a header row, columns padded
        /// to their widest value.</summary>
        internal static List<string> Lines(ReportDocument report)
        {
            List<string> lines = new List<string>();
            lines.Add(Title(report));
            foreach (Table t in report.Database.Tables)
            {
                DataTable data = t.DataSource;
                if (data == null) continue;
                lines.Add("");
                lines.Add(t.Name);
                List<string[]> rows = new List<string[]>();
                rows.Add(data.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
                foreach (DataRow r in data.Rows)
                    if (r.RowState != DataRowState.Deleted)
                        rows.Add(r.ItemArray.Select(v => Convert.ToString(v)).ToArray());
                int[] widths = new int[data.Columns.Count];
                foreach (string[] cells in rows)
                    for (int i = 0; i < cells.Length; i++) widths[i] = Math.Max(widths[i], cells[i].Length);
                foreach (string[] cells in rows)
                    lines.Add(string.Join("  ", cells.Select((c, i) => c.PadRight(widths[i]))).TrimEnd());
            }
            return lines;
        }
    }
}
