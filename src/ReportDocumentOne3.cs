/*
 * Typed Crystal Reports wrapper exposing sections 0 through 11 of ReportDefinition.Sections one
 * accessor per index, with resource names fixed by ResourceStrings.Lookup keys and setters that
 * ignore assignments.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


public sealed class ReportDocumentOne3 : ReportClass
{
  /// <summary>
  /// No setup here; the base ReportClass constructor does it all.
  /// </summary>
  public ReportDocumentOne3 ()
  {
    // constructor
  }

  /// <summary>
  /// Any value set is dropped, so the name stays tied to this lookup key.
  /// </summary>
  public override string ResourceName
  {
    get { return ResourceStrings.Lookup(507499450); }
    set { /* do nothing */                        }
  }

  public override bool NewGenerator
  {
    get { return (true); }
    set { /* do nothing */        }
  }

  public override string FullResourceName
  {
    get { return (ResourceStrings.Lookup(507499483)); }
    set { /* do nothing */          }
  }

  /// <summary>
  /// Index 0 is the first section in the collection's order.
  /// </summary>
  public Section GetSalesSection0()
  {
    return (ReportDefinition.Sections[0]);
  }

  public Section GetSalesSection1()
  {
    return (ReportDefinition.Sections[1]);
  }

  public Section GetSalesSection2()
  {
    return (ReportDefinition.Sections[2]);
  }

  public Section GetSalesSection3()
  {
    return (ReportDefinition.Sections[3]);
  }

  public Section GetSalesSection4()
  {
    return (ReportDefinition.Sections[4]);
  }

  public Section GetSalesSection5()
  {
    return (ReportDefinition.Sections[5]);
  }

  public Section GetSalesSection6()
  {
    return (ReportDefinition.Sections[6]);
  }

  public Section GetSalesSection7()
  {
    return (ReportDefinition.Sections[7]);
  }

  public Section GetSalesSection8()
  {
    return (ReportDefinition.Sections[8]);
  }

  public Section GetSalesSection9()
  {
    return (ReportDefinition.Sections[9]);
  }

  public Section GetSalesSection10()
  {
    return (ReportDefinition.Sections[10]);
  }

  /// <summary>
  /// The top index used, requiring at least 12 sections in the definition.
  /// </summary>
  public Section GetSalesSection11()
  {
    return (ReportDefinition.Sections[11]);
  }
}
