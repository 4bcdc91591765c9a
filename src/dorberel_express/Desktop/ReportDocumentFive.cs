/*
 * Wraps one embedded Crystal Reports layout as a typed ReportClass. Its resource names are fetched
 * by numeric key from ResourceStrings each time they are read. Five accessors return the layout's
 * sections 0 through 4 by position, so callers do not have to index ReportDefinition.Sections
 * themselves.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace dorberel_express.Desktop
{
    public sealed class ReportDocumentFive : ReportClass
    {
        public ReportDocumentFive()
        {
        }

        public override string ResourceName
        {
            get => ResourceStrings.Lookup(507496971);
            // The setter discards its value, so the name always comes from the lookup.
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get => true;
            set
            {
            }
        }

        public override string FullResourceName
        {
            get => ResourceStrings.Lookup(507496994);
            set
            {
            }
        }

        public Section GetSection0() => ReportDefinition.Sections[0];
        public Section GetSection1() => ReportDefinition.Sections[1];
        public Section GetSection2() => ReportDefinition.Sections[2];
        public Section GetSection3() => ReportDefinition.Sections[3];
        public Section GetSection4() => ReportDefinition.Sections[4];
    }
}
