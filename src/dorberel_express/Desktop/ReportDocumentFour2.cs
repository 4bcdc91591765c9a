/*
 * Gives typed access to another embedded Crystal Reports layout through ReportClass. Both resource
 * names come from ResourceStrings by numeric key, and assignments to them are dropped. Accessors
 * return sections 0 through 23 by position, plus the first parameter field. Each call reads the
 * current ReportDefinition or DataDefinition collections of the base class rather than a cached
 * copy.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace dorberel_express.Desktop
{
    public sealed class ReportDocumentFour2 : ReportClass
    {
        public ReportDocumentFour2()
        {
        }

        public override string ResourceName
        {
            get => ResourceStrings.Lookup(507442858);
            // Any assigned name is thrown away, so the getter's lookup is the only source of the
            // value.
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get => true;
            // The getter always yields true, whatever is assigned.
            set
            {
            }
        }

        public override string FullResourceName
        {
            // Like ResourceName, this is looked up again on each read with a fixed key.
            get => ResourceStrings.Lookup(507495940);
            set
            {
            }
        }

        /// <summary>
        /// GetSectionN maps straight to index N of ReportDefinition.Sections. The highest,
        /// GetSection23, only works when the layout defines 24 or more sections.
        /// </summary>
        public Section GetSection0() => ReportDefinition.Sections[0];
        public Section GetSection1() => ReportDefinition.Sections[1];
        public Section GetSection2() => ReportDefinition.Sections[2];
        public Section GetSection3() => ReportDefinition.Sections[3];
        public Section GetSection4() => ReportDefinition.Sections[4];
        public Section GetSection5() => ReportDefinition.Sections[5];
        public Section GetSection6() => ReportDefinition.Sections[6];
        public Section GetSection7() => ReportDefinition.Sections[7];
        public Section GetSection8() => ReportDefinition.Sections[8];
        public Section GetSection9() => ReportDefinition.Sections[9];
        public Section GetSection10() => ReportDefinition.Sections[10];
        public Section GetSection11() => ReportDefinition.Sections[11];
        public Section GetSection12() => ReportDefinition.Sections[12];
        public Section GetSection13() => ReportDefinition.Sections[13];
        public Section GetSection14() => ReportDefinition.Sections[14];
        public Section GetSection15() => ReportDefinition.Sections[15];
        public Section GetSection16() => ReportDefinition.Sections[16];
        public Section GetSection17() => ReportDefinition.Sections[17];
        public Section GetSection18() => ReportDefinition.Sections[18];
        public Section GetSection19() => ReportDefinition.Sections[19];
        public Section GetSection20() => ReportDefinition.Sections[20];
        public Section GetSection21() => ReportDefinition.Sections[21];
        public Section GetSection22() => ReportDefinition.Sections[22];
        public Section GetSection23() => ReportDefinition.Sections[23];

        /// <summary>
        /// Only the first parameter field is exposed. Any further parameters must be reached
        /// through DataDefinition.ParameterFields directly.
        /// </summary>
        public IParameterField GetParameterField() => DataDefinition.ParameterFields[0];
    }
}
