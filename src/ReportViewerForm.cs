using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

/// <summary>
/// The report window: shows one filled report in a CrystalReportViewer. Callers fill the report's
/// tables first and then call Show, so the window keeps the report and its bound tables while it is
/// open.
/// </summary>
public class ReportViewerForm : Form
{
    private readonly CrystalReportViewer reportViewer;

    public ReportViewerForm(ReportDocument report)
        : this(report, false, new string[0])
    {
    }

    public ReportViewerForm(ReportDocument report, bool printDirect)
        : this(report, printDirect, new string[0])
    {
    }

    /// <summary>
    /// printDirect is not read: every caller passes false. titleParts, when given, make the window's
    /// title (for example a bill's number).
    /// </summary>
    public ReportViewerForm(ReportDocument report, bool printDirect, string[] titleParts)
    {
        reportViewer = new CrystalReportViewer();
        reportViewer.Dock = DockStyle.Fill;
        reportViewer.ReportSource = report;
        Controls.Add(reportViewer);
        Text = titleParts.Length > 0 ? string.Join(" ", titleParts) : report.GetType().Name;
        WindowState = FormWindowState.Maximized;
    }
}
