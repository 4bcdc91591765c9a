/*
 * Presents one Crystal Reports layout as a typed ReportClass with twelve positional section
 * accessors. Its resource names come from ResourceStrings.Lookup using constant keys, and
 * assignments to them are dropped.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class ReportDocumentDelta : ReportClass
{
  public ReportDocumentDelta()
  {
  }

  public override string ResourceName
  {
    // The lookup repeats on every read and uses this fixed key.
    get => ResourceStrings.Lookup(507499152);
    // The setter discards its value, so the name stays bound to the key.
    set
    {
    }
  }

  public override bool NewGenerator
  {
    get => true;
    // The value is always true, whatever is assigned.
    set
    {
    }
  }

  public override string FullResourceName
  {
    // Uses its own key, distinct from the one behind ResourceName.
    get => ResourceStrings.Lookup(507499198);
    set
    {
    }
  }

  /// <summary>
  /// The method number minus one gives the index, so GetSection3 reads Sections[2].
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

  /// <summary>
  /// This layout stops at twelve accessors, so index 11 is the highest one read and the definition
  /// needs at least twelve sections.
  /// </summary>
  public Section GetSection12() => ((ReportDocument) this).ReportDefinition.Sections[11];
}
