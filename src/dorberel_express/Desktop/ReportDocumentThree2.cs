/*
 * Wraps an embedded Crystal Reports layout as a typed ReportClass, with both resource names
 * fetched from ResourceStrings by numeric key on each read. Sixteen accessors return sections 0
 * through 15 by position, and each one reads the base class's ReportDefinition.Sections when
 * called. No parameter-field accessor is provided.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace dorberel_express.Desktop
{
    public sealed class ReportDocumentThree2 : ReportClass
    {
        public ReportDocumentThree2()
        {
        }

        public override string ResourceName
        {
            get => ResourceStrings.Lookup(507495853);
            // The assigned value is ignored, so reads always return the lookup result.
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get => true;
            // The value is constant true, and the setter does nothing.
            set
            {
            }
        }

        public override string FullResourceName
        {
            get => ResourceStrings.Lookup(507495884);
            set
            {
            }
        }

        /// <summary>
        /// Each accessor indexes ReportDefinition.Sections with its own number. GetSection15
        /// therefore depends on the layout holding at least 16 sections.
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
    }
}
