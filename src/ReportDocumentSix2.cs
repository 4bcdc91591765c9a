/*
 * Wraps one Crystal Reports layout as a typed ReportClass and exposes sections 0 through 15 of
 * ReportDefinition.Sections, one accessor per index. Resource names come from
 * ResourceStrings.Lookup with fixed keys, and every setter of the overridden properties discards
 * its value. The accessors keep no state of their own and read the base class's collection on each
 * call.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


public sealed class ReportDocumentSix2 : ReportClass
{
  /// <summary>
  /// Does nothing itself; the base ReportClass constructor runs first.
  /// </summary>
  public ReportDocumentSix2 ()
  {
    // constructor
  }

  /// <summary>
  /// Assigning has no effect; reads always return the lookup for this fixed key.
  /// </summary>
  public override string ResourceName
  {
    get { return ResourceStrings.Lookup(507495426); }
    set { /* do nothing */                        }
  }

  public override bool NewGenerator
  {
    get { return (true); }
    set { /* do nothing */        }
  }

  /// <summary>
  /// Same pattern as ResourceName, with its own fixed key.
  /// </summary>
  public override string FullResourceName
  {
    get { return (ResourceStrings.Lookup(507495509)); }
    set { /* do nothing */          }
  }

  /// <summary>
  /// Index 0 is the first section in the collection's order.
  /// </summary>
  public Section GetInventorySection0()
  {
    return (ReportDefinition.Sections[0]);
  }

  public Section GetInventorySection1()
  {
    return (ReportDefinition.Sections[1]);
  }

  public Section GetInventorySection2()
  {
    return (ReportDefinition.Sections[2]);
  }

  public Section GetInventorySection3()
  {
    return (ReportDefinition.Sections[3]);
  }

  public Section GetInventorySection4()
  {
    return (ReportDefinition.Sections[4]);
  }

  public Section GetInventorySection5()
  {
    return (ReportDefinition.Sections[5]);
  }

  public Section GetInventorySection6()
  {
    return (ReportDefinition.Sections[6]);
  }

  public Section GetInventorySection7()
  {
    return (ReportDefinition.Sections[7]);
  }

  public Section GetInventorySection8()
  {
    return (ReportDefinition.Sections[8]);
  }

  public Section GetInventorySection9()
  {
    return (ReportDefinition.Sections[9]);
  }

  public Section GetInventorySection10()
  {
    return (ReportDefinition.Sections[10]);
  }

  public Section GetInventorySection11()
  {
    return (ReportDefinition.Sections[11]);
  }

  public Section GetInventorySection12()
  {
    return (ReportDefinition.Sections[12]);
  }

  public Section GetInventorySection13()
  {
    return (ReportDefinition.Sections[13]);
  }

  public Section GetInventorySection14()
  {
    return (ReportDefinition.Sections[14]);
  }

  /// <summary>
  /// Last accessor, so the definition must hold at least 16 sections, or this index fails.
  /// </summary>
  public Section GetInventorySection15()
  {
    return (ReportDefinition.Sections[15]);
  }
}
