/*
 * Wraps one Crystal Reports layout as a typed ReportClass, exposing sections 0 through 23 of
 * ReportDefinition.Sections and the first entry of DataDefinition.ParameterFields. ResourceName
 * and FullResourceName come from ResourceStrings.Lookup with fixed keys, and the setters of all
 * three overridden properties discard input. Every accessor reads the base class's collections on
 * each call, keeping no state, so results follow whatever definition is loaded at that moment.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


public sealed class ReportDocumentSeven : ReportClass
{
  /// <summary>
  /// Empty body; the implicit base ReportClass constructor performs all initialization.
  /// </summary>
  public ReportDocumentSeven ()
  {
    // constructor
  }

  /// <summary>
  /// The getter depends only on its constant key, so an assigned value has no effect.
  /// </summary>
  public override string ResourceName
  {
    get { return ResourceStrings.Lookup(507442730); }
    set { /* do nothing */                }
  }

  /// <summary>
  /// Always true; assignments are ignored.
  /// </summary>
  public override bool NewGenerator
  {
    get { return (true); }
    set { /* do nothing */        }
  }

  /// <summary>
  /// Fixed by its own lookup key; the setter stores nothing.
  /// </summary>
  public override string FullResourceName
  {
    get { return (ResourceStrings.Lookup(507496073)); }
    set { /* do nothing */  }
  }

  /// <summary>
  /// Positional lookup into the sections collection starting at index 0.
  /// </summary>
  public Section GetInvoiceSection0()
  {
    return (ReportDefinition.Sections[0]);
  }

  public Section GetInvoiceSection1()
  {
    return (ReportDefinition.Sections[1]);
  }

  public Section GetInvoiceSection2()
  {
    return (ReportDefinition.Sections[2]);
  }

  public Section GetInvoiceSection3()
  {
    return (ReportDefinition.Sections[3]);
  }

  public Section GetInvoiceSection4()
  {
    return (ReportDefinition.Sections[4]);
  }

  public Section GetInvoiceSection5()
  {
    return (ReportDefinition.Sections[5]);
  }

  public Section GetInvoiceSection6()
  {
    return (ReportDefinition.Sections[6]);
  }

  public Section GetInvoiceSection7()
  {
    return (ReportDefinition.Sections[7]);
  }

  public Section GetInvoiceSection8()
  {
    return (ReportDefinition.Sections[8]);
  }

  public Section GetInvoiceSection9()
  {
    return (ReportDefinition.Sections[9]);
  }

  public Section GetInvoiceSection10()
  {
    return (ReportDefinition.Sections[10]);
  }

  public Section GetInvoiceSection11()
  {
    return (ReportDefinition.Sections[11]);
  }

  public Section GetInvoiceSection12()
  {
    return (ReportDefinition.Sections[12]);
  }

  public Section GetInvoiceSection13()
  {
    return (ReportDefinition.Sections[13]);
  }

  public Section GetInvoiceSection14()
  {
    return (ReportDefinition.Sections[14]);
  }

  public Section GetInvoiceSection15()
  {
    return (ReportDefinition.Sections[15]);
  }

  public Section GetInvoiceSection16()
  {
    return (ReportDefinition.Sections[16]);
  }

  public Section GetInvoiceSection17()
  {
    return (ReportDefinition.Sections[17]);
  }

  public Section GetInvoiceSection18()
  {
    return (ReportDefinition.Sections[18]);
  }

  public Section GetInvoiceSection19()
  {
    return (ReportDefinition.Sections[19]);
  }

  public Section GetInvoiceSection20()
  {
    return (ReportDefinition.Sections[20]);
  }

  public Section GetInvoiceSection21()
  {
    return (ReportDefinition.Sections[21]);
  }

  public Section GetInvoiceSection22()
  {
    return (ReportDefinition.Sections[22]);
  }

  /// <summary>
  /// Highest section index used, so the definition needs at least 24 sections for this call to
  /// succeed.
  /// </summary>
  public Section GetInvoiceSection23()
  {
    return (ReportDefinition.Sections[23]);
  }

  /// <summary>
  /// Returns the parameter field at position 0, so the report must define at least one parameter or
  /// the indexer fails; later parameters have no accessor here.
  /// </summary>
  public IParameterField GetFirstParameterField()
  {
    return (DataDefinition.ParameterFields[0]);
  }
}
