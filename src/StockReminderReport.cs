using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// Typed wrapper over the report layout StockReminderReport.rpt, the printed form of
/// ReminderForm's stock rows (ReportBuilder3).
/// </summary>
public sealed class StockReminderReport : ReportClass {
	public StockReminderReport() {
	}
	public override string ResourceName {
		get {
			return "StockReminderReport.rpt";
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
			return "StockReminderReport.rpt";
		}
		set {
		}
	}
}
