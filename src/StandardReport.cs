using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// Typed wrapper over the report layout StandardReport.rpt. Layout of the voucher report that ReportDataService2 fills and CachedReportSource8 hands out.
/// Callers fill its tables through Database.Tables[name].SetDataSource and show it.
/// </summary>
public sealed class StandardReport : ReportClass {
	public StandardReport() {
	}
	public override string ResourceName {
		get {
			return "StandardReport.rpt";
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
			return "StandardReport.rpt";
		}
		set {
		}
	}
}
