using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// Typed wrapper over the report layout AlternateDetailReport.rpt. Alternate layout of DetailReport, used by ReportLauncher and ReportLauncher2 in its place when the alternate-report option is on.
/// Callers fill its tables through Database.Tables[name].SetDataSource and show it.
/// </summary>
public sealed class AlternateDetailReport : ReportClass {
	public AlternateDetailReport() {
	}
	public override string ResourceName {
		get {
			return "AlternateDetailReport.rpt";
		}
		set {
		}
	}
	public override bool NewGenerator {
		get {
			return true;
		}
		set {
		}
	}
	public override string FullResourceName {
		get {
			return "AlternateDetailReport.rpt";
		}
		set {
		}
	}
}
