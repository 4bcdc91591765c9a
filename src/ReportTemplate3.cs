using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// Typed wrapper over the report layout ReportTemplate3.rpt. Layout of the transaction voucher that ReportDataService2 fills and CacheableReportSourceAlt hands out.
/// Callers fill its tables through Database.Tables[name].SetDataSource and show it.
/// </summary>
public sealed class ReportTemplate3 : ReportClass {
	public ReportTemplate3() {
	}
	public override string ResourceName {
		get {
			return "ReportTemplate3.rpt";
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
			return "ReportTemplate3.rpt";
		}
		set {
		}
	}
}
