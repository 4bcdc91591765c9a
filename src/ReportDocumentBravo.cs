/*
 * Binds a single Crystal Reports layout to a typed ReportClass. Its resource names come from fixed
 * keys passed to ResourceStrings.Lookup, and their setters are no-ops. Sixteen accessors give
 * positional access to the report definition's sections without the caller indexing the collection
 * directly.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class ReportDocumentBravo : ReportClass
{
  public ReportDocumentBravo()
  {
  }

  public override string ResourceName
  {
    // The key is read on each access and never cached, so every call runs a fresh lookup.
    get => ResourceStrings.Lookup(507499013);
    // Assignments are ignored, which keeps the name tied to the constant key.
    set
    {
    }
  }

  public override bool NewGenerator
  {
    get => true;
    // The getter is hard-wired to true and the setter does nothing, so callers cannot switch it
    // off.
    set
    {
    }
  }

  public override string FullResourceName
  {
    // The full name uses its own key, separate from the short name above.
    get => ResourceStrings.Lookup(507499052);
    set
    {
    }
  }

  /// <summary>
  /// Each accessor subtracts one from its number to get the index: GetSection5 returns Sections[4].
  /// </summary>
  public Section GetSection1() => ((ReportDocument) this).ReportDefinition.Sections[0];

  public Section GetSection2() => ((ReportDocument) this).ReportDefinition.Sections[1];

  public Section GetSection3() => ((ReportDocument) this).ReportDefinition.Sections[2];

  public Section GetSection4() => ((ReportDocument) this).ReportDefinition.Sections[3];

  public Section GetSection5() => ((ReportDocument) this).ReportDefinition.Sections[4];

  public Section GetSection6() => ((ReportDocument) this).ReportDefinition.Sections[5];

  public Section GetSection7() => ((ReportDocument) this).ReportDefinition.Sections[6];

  public Section GetSection8() => ((ReportDocument) this).ReportDefinition.Sections[7];

  public Section GetSection9() => ((ReportDocument) this).ReportDefinition.Sections[8];

  public Section GetSection10() => ((ReportDocument) this).ReportDefinition.Sections[9];

  public Section GetSection11() => ((ReportDocument) this).ReportDefinition.Sections[10];

  public Section GetSection12() => ((ReportDocument) this).ReportDefinition.Sections[11];

  public Section GetSection13() => ((ReportDocument) this).ReportDefinition.Sections[12];

  public Section GetSection14() => ((ReportDocument) this).ReportDefinition.Sections[13];

  public Section GetSection15() => ((ReportDocument) this).ReportDefinition.Sections[14];

  /// <summary>
  /// This accessor reads index 15, so the report definition needs sixteen or more sections.
  /// </summary>
  public Section GetSection16() => ((ReportDocument) this).ReportDefinition.Sections[15];
}
