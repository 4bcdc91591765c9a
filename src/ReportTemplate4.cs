/// <summary>
/// Binds a Crystal Reports document to its embedded report definition through resource names looked
/// up by number. It then exposes its sections by fixed index, along with its first parameter field.
/// Every accessor reads straight from ReportDefinition or DataDefinition on each call, with nothing
/// cached. The three overridden properties ignore assignments, so their getters always return the
/// looked-up or constant values.
/// </summary>
public sealed class ReportTemplate4 : CrystalDecisions.CrystalReports.Engine.ReportClass {
	public ReportTemplate4() {
	}
	/// <summary>
	/// The engine uses this name to locate the report definition; it is resolved through
	/// ResourceStrings on every read.
	/// </summary>
	public override string ResourceName {
		get {
			return ResourceStrings.Lookup(507442197);
		}
		// Left empty, so any assigned name is discarded.
		set {
		}
	}
	/// <summary>
	/// Always true; assignments through the setter have no effect.
	/// </summary>
	public override bool NewGenerator {
		get {
			return true;
		}
		set {
		}
	}
	/// <summary>
	/// Gives the fully qualified resource name, paired with ResourceName; its setter is also a
	/// no-op.
	/// </summary>
	public override string FullResourceName {
		get {
			return ResourceStrings.Lookup(507500316);
		}
		set {
		}
	}
	/// <summary>
	/// Returns the section at index 0 of the report's section collection. GetSection1 through
	/// GetSection35 do the same for their own fixed index.
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.Section GetSection0() {
		return this.ReportDefinition.Sections[0];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection1() {
		return this.ReportDefinition.Sections[1];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection2() {
		return this.ReportDefinition.Sections[2];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection3() {
		return this.ReportDefinition.Sections[3];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection4() {
		return this.ReportDefinition.Sections[4];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection5() {
		return this.ReportDefinition.Sections[5];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection6() {
		return this.ReportDefinition.Sections[6];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection7() {
		return this.ReportDefinition.Sections[7];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection8() {
		return this.ReportDefinition.Sections[8];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection9() {
		return this.ReportDefinition.Sections[9];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection10() {
		return this.ReportDefinition.Sections[10];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection11() {
		return this.ReportDefinition.Sections[11];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection12() {
		return this.ReportDefinition.Sections[12];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection13() {
		return this.ReportDefinition.Sections[13];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection14() {
		return this.ReportDefinition.Sections[14];
	}
	/// <summary>
	/// The index must exist in the loaded report definition; the accessor does no check of its own.
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.Section GetSection15() {
		return this.ReportDefinition.Sections[15];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection16() {
		return this.ReportDefinition.Sections[16];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection17() {
		return this.ReportDefinition.Sections[17];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection18() {
		return this.ReportDefinition.Sections[18];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection19() {
		return this.ReportDefinition.Sections[19];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection20() {
		return this.ReportDefinition.Sections[20];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection21() {
		return this.ReportDefinition.Sections[21];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection22() {
		return this.ReportDefinition.Sections[22];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection23() {
		return this.ReportDefinition.Sections[23];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection24() {
		return this.ReportDefinition.Sections[24];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection25() {
		return this.ReportDefinition.Sections[25];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection26() {
		return this.ReportDefinition.Sections[26];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection27() {
		return this.ReportDefinition.Sections[27];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection28() {
		return this.ReportDefinition.Sections[28];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection29() {
		return this.ReportDefinition.Sections[29];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection30() {
		return this.ReportDefinition.Sections[30];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection31() {
		return this.ReportDefinition.Sections[31];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection32() {
		return this.ReportDefinition.Sections[32];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection33() {
		return this.ReportDefinition.Sections[33];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection34() {
		return this.ReportDefinition.Sections[34];
	}
	public CrystalDecisions.CrystalReports.Engine.Section GetSection35() {
		return this.ReportDefinition.Sections[35];
	}
	/// <summary>
	/// Returns the first entry of the report's parameter field collection, at index 0.
	/// </summary>
	public CrystalDecisions.Shared.IParameterField GetFirstParameterField() {
		return this.DataDefinition.ParameterFields[0];
	}
}
