/*
 * Wraps a Crystal Reports report as a typed class by extending ReportClass, supplying the report's
 * resource names through ResourceStrings.Lookup and reporting NewGenerator as true. Seventeen
 * accessors, GetSection0 through GetSection16, each return one entry of ReportDefinition.Sections
 * at a fixed index.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// The base class supplies ReportDefinition; this subclass only overrides resource properties and
/// adds section accessors.
/// </summary>
public sealed class DetailReport : ReportClass {
	public DetailReport() {
	}
	/// <summary>
	/// The name is looked up from a numeric key on every read, and the empty setter discards
	/// assigned values.
	/// </summary>
	public override string ResourceName {
		get {
			return ResourceStrings.Lookup(507499890);
		}
		set {
		}
	}
	/// <summary>
	/// Stays true whatever is assigned, since the setter stores nothing.
	/// </summary>
	public override bool NewGenerator {
		get {
			return true;
		}
		set {
		}
	}
	/// <summary>
	/// Read through Lookup with its own key on each get, and assignments are ignored.
	/// </summary>
	public override string FullResourceName {
		get {
			return ResourceStrings.Lookup(507499926);
		}
		set {
		}
	}
	/// <summary>
	/// Each accessor indexes Sections at call time, so GetSection0 returns the first entry of the
	/// loaded definition.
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
	public CrystalDecisions.CrystalReports.Engine.Section GetSection15() {
		return this.ReportDefinition.Sections[15];
	}
	/// <summary>
	/// Calling this needs the definition to hold at least seventeen sections.
	/// </summary>
	public CrystalDecisions.CrystalReports.Engine.Section GetSection16() {
		return this.ReportDefinition.Sections[16];
	}
}
