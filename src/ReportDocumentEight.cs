/*
 * Wraps one Crystal Reports layout as a typed ReportClass and gives callers one accessor for each
 * section index from 0 through 20 of ReportDefinition.Sections. Both resource names come from
 * ResourceStrings.Lookup with fixed integer keys, and the setters of all three overridden
 * properties discard what is assigned. Each accessor reads the collection on every call and keeps
 * no cached copy.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


public sealed class ReportDocumentEight : ReportClass
{
  /// <summary>
  /// Sets up no state of its own; the implicit base ReportClass constructor does all
  /// initialization.
  /// </summary>
  public ReportDocumentEight ()
  {
    // constructor
  }

  /// <summary>
  /// Assignments are ignored, so every read returns the lookup result for the same fixed key.
  /// </summary>
  public override string ResourceName
  {
    get { return ResourceStrings.Lookup(507495579); }
    set { /* do nothing */                   }
  }

  /// <summary>
  /// Always true, whatever a caller assigns.
  /// </summary>
  public override bool NewGenerator
  {
    get { return (true); }
    set { /* do nothing */        }
  }

  /// <summary>
  /// Like ResourceName, this is fixed by its lookup key, and the setter keeps nothing.
  /// </summary>
  public override string FullResourceName
  {
    get { return (ResourceStrings.Lookup(507495607)); }
    set { /* do nothing */     }
  }

  /// <summary>
  /// Plain positional lookup: index 0 is the first section in the loaded definition, and a missing
  /// index fails inside the indexer.
  /// </summary>
  public Section GetShippingSection0()
  {
    return (ReportDefinition.Sections[0]);
  }

  public Section GetShippingSection1()
  {
    return (ReportDefinition.Sections[1]);
  }

  public Section GetShippingSection2()
  {
    return (ReportDefinition.Sections[2]);
  }

  public Section GetShippingSection3()
  {
    return (ReportDefinition.Sections[3]);
  }

  public Section GetShippingSection4()
  {
    return (ReportDefinition.Sections[4]);
  }

  public Section GetShippingSection5()
  {
    return (ReportDefinition.Sections[5]);
  }

  public Section GetShippingSection6()
  {
    return (ReportDefinition.Sections[6]);
  }

  public Section GetShippingSection7()
  {
    return (ReportDefinition.Sections[7]);
  }

  public Section GetShippingSection8()
  {
    return (ReportDefinition.Sections[8]);
  }

  public Section GetShippingSection9()
  {
    return (ReportDefinition.Sections[9]);
  }

  public Section GetShippingSection10()
  {
    return (ReportDefinition.Sections[10]);
  }

  public Section GetShippingSection11()
  {
    return (ReportDefinition.Sections[11]);
  }

  public Section GetShippingSection12()
  {
    return (ReportDefinition.Sections[12]);
  }

  public Section GetShippingSection13()
  {
    return (ReportDefinition.Sections[13]);
  }

  public Section GetShippingSection14()
  {
    return (ReportDefinition.Sections[14]);
  }

  public Section GetShippingSection15()
  {
    return (ReportDefinition.Sections[15]);
  }

  public Section GetShippingSection16()
  {
    return (ReportDefinition.Sections[16]);
  }

  public Section GetShippingSection17()
  {
    return (ReportDefinition.Sections[17]);
  }

  public Section GetShippingSection18()
  {
    return (ReportDefinition.Sections[18]);
  }

  public Section GetShippingSection19()
  {
    return (ReportDefinition.Sections[19]);
  }

  /// <summary>
  /// This is the highest index used, so the definition needs at least 21 sections for this call to
  /// succeed.
  /// </summary>
  public Section GetShippingSection20()
  {
    return (ReportDefinition.Sections[20]);
  }
}
