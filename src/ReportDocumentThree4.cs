using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// Typed wrapper over the report layout ReportDocumentThree4.rpt. Layout of the transactions report that ReportLauncher3.ShowReport fills in place of DetailReport2 when ShowInfo3 is set.
/// Callers fill its tables through Database.Tables[name].SetDataSource and show it.
/// </summary>
public sealed class ReportDocumentThree4 : ReportClass {
	public ReportDocumentThree4() {
	}
	public override string ResourceName {
		get {
			return "ReportDocumentThree4.rpt";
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
			return "ReportDocumentThree4.rpt";
		}
		set {
		}
	}
}
