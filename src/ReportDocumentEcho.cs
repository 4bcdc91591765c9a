/*
 * Provides a typed ReportClass for one Crystal Reports layout. It exposes seventeen positional
 * section accessors, one more than most sibling wrappers. The resource names are looked up from
 * fixed integer keys through ResourceStrings.Lookup, and their setters accept values without
 * storing them.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class ReportDocumentEcho : ReportClass
{
  public ReportDocumentEcho()
  {
  }

  public override string ResourceName
  {
    // A fresh lookup with this constant key runs on each read, and nothing is cached.
    get => ResourceStrings.Lookup(507499600);
    // Writes are ignored, so the key alone decides the name.
    set
    {
    }
  }

  public override bool NewGenerator
  {
    get => true;
    // The getter returns true unconditionally, and the setter is a no-op.
    set
    {
    }
  }

  public override string FullResourceName
  {
    // This is a separate key from ResourceName, and the two are looked up independently.
    get => ResourceStrings.Lookup(507499592);
    set
    {
    }
  }

  /// <summary>
  /// The method number minus one gives the index into Sections: GetSection1 is index 0 and
  /// GetSection17 is index 16.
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

  public Section GetSection16() => ((ReportDocument) this).ReportDefinition.Sections[15];

  /// <summary>
  /// Index 16 is read here, so this layout needs at least seventeen sections in its definition.
  /// </summary>
  public Section GetSection17() => ((ReportDocument) this).ReportDefinition.Sections[16];
}
