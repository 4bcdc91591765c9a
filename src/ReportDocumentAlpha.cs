/*
 * Exposes one Crystal Reports layout as a typed ReportClass whose overridden name properties give
 * the base class its report resource. Both names come from ResourceStrings.Lookup with fixed
 * integer keys, and their setters ignore writes. Sixteen accessors return the definition's
 * sections by position, and the class keeps no state of its own.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class ReportDocumentAlpha : ReportClass
{
  public ReportDocumentAlpha()
  {
  }

  public override string ResourceName
  {
    // The same integer key is looked up on every read, so changing the key points this class at a
    // different report resource.
    get => ResourceStrings.Lookup(507499950);
    // Writes are discarded, so the resource name always comes from the key above.
    set
    {
    }
  }

  public override bool NewGenerator
  {
    get => true;
    // The getter always returns true, and this empty setter drops any attempt to change it.
    set
    {
    }
  }

  public override string FullResourceName
  {
    get => ResourceStrings.Lookup(507499997);
    set
    {
    }
  }

  /// <summary>
  /// GetSectionN reads zero-based index N minus one, so GetSection1 is Sections[0] and GetSection16
  /// is Sections[15].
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
  /// This is the highest index used here, so the loaded definition must hold at least sixteen
  /// sections.
  /// </summary>
  public Section GetSection16() => ((ReportDocument) this).ReportDefinition.Sections[15];
}
