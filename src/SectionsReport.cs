/*
 * Wraps a Crystal Reports definition as a typed ReportClass. The overridden properties give the
 * engine fixed resource names from ResourceStrings, and NewGenerator always reports true. Every
 * setter discards its value, so none of these properties can be changed. GetSection0 through
 * GetSection13 each return the section at the matching position of ReportDefinition.Sections, so
 * callers can reach fourteen sections by number without indexing the collection themselves.
 */
using System.Linq;
using System.Windows.Forms;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


    public sealed class SectionsReport : ReportClass
    {
        public SectionsReport()
        {
        }
        /// <summary>
        /// The getter returns the same lookup every time, and the empty setter ignores assignments.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return ResourceStrings.Lookup(507456254);
            }
            set
            {
            }
        }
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
        /// Like ResourceName, this is fixed: assignments are dropped and the getter always returns
        /// one lookup.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return ResourceStrings.Lookup(507455766);
            }
            set
            {
            }
        }
        /// <summary>
        /// Each GetSectionN reads index N of ReportDefinition.Sections in the order the report
        /// definition holds them.
        /// </summary>
        public Section GetSection0()
        {
            return base.ReportDefinition.Sections[0];
        }
        public Section GetSection1()
        {
            return base.ReportDefinition.Sections[1];
        }

        public Section GetSection2()
        {
            return base.ReportDefinition.Sections[2];
        }

        public Section GetSection3()
        {
            return base.ReportDefinition.Sections[3];
        }

        public Section GetSection4()
        {
            return base.ReportDefinition.Sections[4];
        }

        public Section GetSection5()
        {
            return base.ReportDefinition.Sections[5];
        }

        public Section GetSection6()
        {
            return base.ReportDefinition.Sections[6];
        }

        public Section GetSection7()
        {
            return base.ReportDefinition.Sections[7];
        }

        public Section GetSection8()
        {
            return base.ReportDefinition.Sections[8];
        }

        public Section GetSection9()
        {
            return base.ReportDefinition.Sections[9];
        }

        public Section GetSection10()
        {
            return base.ReportDefinition.Sections[10];
        }

        public Section GetSection11()
        {
            return base.ReportDefinition.Sections[11];
        }

        public Section GetSection12()
        {
            return base.ReportDefinition.Sections[12];
        }

        public Section GetSection13()
        {
            return base.ReportDefinition.Sections[13];
        }
    }
