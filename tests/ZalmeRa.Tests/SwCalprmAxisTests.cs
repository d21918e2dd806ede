/*
 * Checks a calibration axis read from a curve type's data definition properties: its display
 * format accepts a printf-style format and refuses free text, keeping the previous value on
 * refusal.
 */
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class SwCalprmAxisTests
    {
        [Fact]
        public void AnAxisTakesOnlyAPrintfDisplayFormat()
        {
            AutosarProjectFile file = Read(Ns + "<APPLICATION-PRIMITIVE-DATA-TYPE><SHORT-NAME>Curve</SHORT-NAME><CATEGORY>CURVE</CATEGORY>" +
                "<SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS><SW-DATA-DEF-PROPS-CONDITIONAL><SW-CALPRM-AXIS-SET><SW-CALPRM-AXIS>" +
                "<SW-AXIS-INDEX>1</SW-AXIS-INDEX><DISPLAY-FORMAT>%4.1f</DISPLAY-FORMAT></SW-CALPRM-AXIS></SW-CALPRM-AXIS-SET>" +
                "</SW-DATA-DEF-PROPS-CONDITIONAL></SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></APPLICATION-PRIMITIVE-DATA-TYPE>" + End);
            var type = (ApplicationPrimitiveDataType)file.FindElementByPath("/P/Curve");
            // The axis is reached through the properties, their single variant, the axis set and
            // its single axis; each Single call throws unless the XML yields exactly one item.
            ISwCalprmAxis axis = type.SwDataDefProps.Value.SwDataDefPropsVariants.Single().SwCalprmAxisSet.Value.SwCalprmAxis.Single();

            // Free text is refused, and the value read from the XML stays in place.
            Assert.False((bool)axis.DisplayFormat.TrySet("six digits"));
            Assert.Equal("%4.1f", axis.DisplayFormat.Value);
            // A printf-style format is accepted and replaces the old one.
            Assert.True((bool)axis.DisplayFormat.TrySet("%6.2f"));
            Assert.Equal("%6.2f", axis.DisplayFormat.Value);
        }
    }
}
