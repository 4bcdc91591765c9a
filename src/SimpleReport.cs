/// <summary>
/// Presents a Crystal Reports report as a typed class. Three overridden properties provide
/// ReportClass with a resource name, a full resource name and a generator flag of true. Twenty-four
/// accessors return sections 0 through 23 of the report definition, and one returns its first
/// parameter field. All of them index the base object's definition directly on each call and keep
/// no state.
/// </summary>
public sealed class SimpleReport : global::CrystalDecisions.CrystalReports.Engine.ReportClass
{

    /// <summary>
    /// The constructor does nothing beyond the implicit base constructor call.
    /// </summary>
    public SimpleReport()
    {
    }

    /// <summary>
    /// The getter returns ResourceStrings.Lookup for a fixed key each time it is read. Because the
    /// setter is empty, assigning a new name has no effect.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507442209);
        }
        set
        {
        }
    }

    /// <summary>
    /// This property always returns true, and assignments are ignored.
    /// </summary>
    public override bool NewGenerator
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    /// <summary>
    /// The full name comes from a different key than ResourceName, and each of the two is read on
    /// its own.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507500678);
        }
        set
        {
        }
    }

    /// <summary>
    /// Each accessor upcasts this object to ReportDocument, which cannot fail, and takes the
    /// section at a zero-based position in ReportDefinition.Sections. Inserting a section earlier
    /// in the layout therefore shifts every higher-numbered accessor.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection1()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection2()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection3()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection4()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
    }

    /// <summary>
    /// This accessor has no guard, so it depends on the report having at least six sections.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection5()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection6()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection7()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[7];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection8()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[8];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection9()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[9];
    }

    /// <summary>
    /// With zero-based indexing, GetSection10 reaches the eleventh section.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection10()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[10];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection11()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[11];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection12()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[12];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection13()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[13];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection14()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[14];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection15()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[15];
    }

    /// <summary>
    /// Sections are fetched afresh on every call, and nothing is held in a field.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection16()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[16];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection17()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[17];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection18()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[18];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection19()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[19];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection20()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[20];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection21()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[21];
    }

    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection22()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[22];
    }

    /// <summary>
    /// The last index here is 23, so the report definition needs at least 24 sections for every
    /// accessor to work.
    /// </summary>
    public global::CrystalDecisions.CrystalReports.Engine.Section GetSection23()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[23];
    }

    /// <summary>
    /// The parameter is chosen by position, not by name, as entry 0 of
    /// DataDefinition.ParameterFields. A report with no parameters has no entry at that index, and
    /// reordering parameters changes which one is returned.
    /// </summary>
    public global::CrystalDecisions.Shared.IParameterField GetParameterField()
    {
        return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[0];
    }
}
