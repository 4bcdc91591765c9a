/*
 * Defines a Crystal Reports document class. Its ResourceName and FullResourceName come from
 * ResourceStrings.Lookup, and their setters ignore any value given. NewGenerator always returns
 * true. GetSection0 through GetSection21 each return the section at the matching index of the base
 * ReportDefinition's Sections collection.
 */
namespace Dorberel_Pro_47_
{
    using System.Drawing.Printing;

    /// <summary>
    /// Derives from ReportClass, so loading, data binding and export all come from the Crystal
    /// Reports engine. This class only supplies the resource names and the typed section accessors.
    /// </summary>
    public sealed class ThirdReportDocument : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ThirdReportDocument()
        {
        }

        /// <summary>
        /// The engine uses this name to find the embedded report layout. Because the setter is
        /// empty, assigning the property does nothing and the getter always performs the lookup
        /// again.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return ResourceStrings.Lookup(507502110);
            }
            set
            {
            }
        }

        /// <summary>
        /// Always returns true, and any value assigned is dropped.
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
        /// Looked up the same way as ResourceName, and its setter likewise ignores values.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return ResourceStrings.Lookup(507502134);
            }
            set
            {
            }
        }

        /// <summary>
        /// Each GetSectionN accessor returns Sections[N] directly. Index 0 is the first section in
        /// the report definition.
        /// </summary>
        public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
        {
            return base.ReportDefinition.Sections[0];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection1()
        {
            return base.ReportDefinition.Sections[1];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection2()
        {
            return base.ReportDefinition.Sections[2];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection3()
        {
            return base.ReportDefinition.Sections[3];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection4()
        {
            return base.ReportDefinition.Sections[4];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection5()
        {
            return base.ReportDefinition.Sections[5];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection6()
        {
            return base.ReportDefinition.Sections[6];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection7()
        {
            return base.ReportDefinition.Sections[7];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection8()
        {
            return base.ReportDefinition.Sections[8];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection9()
        {
            return base.ReportDefinition.Sections[9];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection10()
        {
            return base.ReportDefinition.Sections[10];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection11()
        {
            return base.ReportDefinition.Sections[11];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection12()
        {
            return base.ReportDefinition.Sections[12];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection13()
        {
            return base.ReportDefinition.Sections[13];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection14()
        {
            return base.ReportDefinition.Sections[14];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection15()
        {
            return base.ReportDefinition.Sections[15];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection16()
        {
            return base.ReportDefinition.Sections[16];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection17()
        {
            return base.ReportDefinition.Sections[17];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection18()
        {
            return base.ReportDefinition.Sections[18];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection19()
        {
            return base.ReportDefinition.Sections[19];
        }

        public CrystalDecisions.CrystalReports.Engine.Section GetSection20()
        {
            return base.ReportDefinition.Sections[20];
        }

        /// <summary>
        /// Index 21 is the highest accessor, so the report definition needs at least 22 sections
        /// for every accessor to return a section.
        /// </summary>
        public CrystalDecisions.CrystalReports.Engine.Section GetSection21()
        {
            return base.ReportDefinition.Sections[21];
        }
    }
}
