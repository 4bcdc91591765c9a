/*
 * Wraps one Crystal Reports layout as a typed ReportClass and exposes sections 0 through 16 of
 * ReportDefinition.Sections through one accessor per index. ResourceName and FullResourceName
 * return ResourceStrings.Lookup results for fixed keys, and every setter here throws its value
 * away. The accessors hold no state and read the base class's current definition each time.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


public sealed class ReportDocumentFive3 : ReportClass
{
  /// <summary>
  /// Empty body; the base ReportClass constructor runs first and does all setup.
  /// </summary>
  public ReportDocumentFive3 ()
  {
    // constructor
  }

  /// <summary>
  /// The getter depends only on its constant key, so a caller's assignment never changes it.
  /// </summary>
  public override string ResourceName
  {
    get { return ResourceStrings.Lookup(507496005); }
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
    get { return (ResourceStrings.Lookup(507496062)); }
    set { /* do nothing */          }
  }

  /// <summary>
  /// Returns the section at index 0 by position in the collection, not by name.
  /// </summary>
  public Section GetCustomerSection0()
  {
    return (ReportDefinition.Sections[0]);
  }

  public Section GetCustomerSection1()
  {
    return (ReportDefinition.Sections[1]);
  }

  public Section GetCustomerSection2()
  {
    return (ReportDefinition.Sections[2]);
  }

  public Section GetCustomerSection3()
  {
    return (ReportDefinition.Sections[3]);
  }

  public Section GetCustomerSection4()
  {
    return (ReportDefinition.Sections[4]);
  }

  public Section GetCustomerSection5()
  {
    return (ReportDefinition.Sections[5]);
  }

  public Section GetCustomerSection6()
  {
    return (ReportDefinition.Sections[6]);
  }

  public Section GetCustomerSection7()
  {
    return (ReportDefinition.Sections[7]);
  }

  public Section GetCustomerSection8()
  {
    return (ReportDefinition.Sections[8]);
  }

  public Section GetCustomerSection9()
  {
    return (ReportDefinition.Sections[9]);
  }

  public Section GetCustomerSection10()
  {
    return (ReportDefinition.Sections[10]);
  }

  public Section GetCustomerSection11()
  {
    return (ReportDefinition.Sections[11]);
  }

  public Section GetCustomerSection12()
  {
    return (ReportDefinition.Sections[12]);
  }

  public Section GetCustomerSection13()
  {
    return (ReportDefinition.Sections[13]);
  }

  public Section GetCustomerSection14()
  {
    return (ReportDefinition.Sections[14]);
  }

  public Section GetCustomerSection15()
  {
    return (ReportDefinition.Sections[15]);
  }

  /// <summary>
  /// The last accessor, so the loaded definition must contain at least 17 sections, or this index
  /// fails.
  /// </summary>
  public Section GetCustomerSection16()
  {
    return (ReportDefinition.Sections[16]);
  }
}
