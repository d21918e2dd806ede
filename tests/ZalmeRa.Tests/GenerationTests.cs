/*
 * Tests for generating implementation data types from application data types. Each test parses an
 * ARXML text with the shared Read helper, looks up elements by path, calls a generation method
 * with a list of candidate implementation types, and then checks the returned or assigned type
 * and, for the curve, the written ARXML.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;
using static torneTec.ZalmeRa.Tests.ConstantGenerationTests;

namespace torneTec.ZalmeRa.Tests
{
    public class GenerationTests
    {
        /// <summary>
        /// A CURVE application type whose single axis allows at most 4 points. Its record layout
        /// has one COLUMN_DIR group running from 1 to -1, holding a VALUE entry over the base type
        /// /P/u8. The test below expects /P/uint8 to resolve, so it relies on the prepended Uint8
        /// fragment to supply that element.
        /// </summary>
        private const string Curve = Uint8 +
            "<SW-RECORD-LAYOUT><SHORT-NAME>Layout</SHORT-NAME><SW-RECORD-LAYOUT-GROUP><SHORT-LABEL>Values</SHORT-LABEL><CATEGORY>COLUMN_DIR</CATEGORY>" +
            "<SW-RECORD-LAYOUT-GROUP-FROM>1</SW-RECORD-LAYOUT-GROUP-FROM><SW-RECORD-LAYOUT-GROUP-TO>-1</SW-RECORD-LAYOUT-GROUP-TO>" +
            "<SW-RECORD-LAYOUT-V><SHORT-LABEL>Val</SHORT-LABEL><BASE-TYPE-REF DEST=\"SW-BASE-TYPE\">/P/u8</BASE-TYPE-REF>" +
            "<SW-RECORD-LAYOUT-V-PROP>VALUE</SW-RECORD-LAYOUT-V-PROP></SW-RECORD-LAYOUT-V></SW-RECORD-LAYOUT-GROUP></SW-RECORD-LAYOUT>" +
            "<APPLICATION-PRIMITIVE-DATA-TYPE><SHORT-NAME>Curve</SHORT-NAME><CATEGORY>CURVE</CATEGORY><SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS>" +
            "<SW-DATA-DEF-PROPS-CONDITIONAL><SW-CALPRM-AXIS-SET><SW-CALPRM-AXIS><SW-AXIS-INDEX>1</SW-AXIS-INDEX><SW-AXIS-INDIVIDUAL>" +
            "<SW-MAX-AXIS-POINTS>4</SW-MAX-AXIS-POINTS></SW-AXIS-INDIVIDUAL></SW-CALPRM-AXIS></SW-CALPRM-AXIS-SET>" +
            "<SW-RECORD-LAYOUT-REF DEST=\"SW-RECORD-LAYOUT\">/P/Layout</SW-RECORD-LAYOUT-REF></SW-DATA-DEF-PROPS-CONDITIONAL>" +
            "</SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></APPLICATION-PRIMITIVE-DATA-TYPE>";

        [Fact]
        public void CurveGetsAFixedSizeArrayImplementationTypeOverItsValueBaseType()
        {
            AutosarProjectFile file = Read(Ns + Curve + End);
            var curve = (ApplicationPrimitiveDataType)file.FindElementByPath("/P/Curve");
            var uint8 = (IImplementationDataType)file.FindElementByPath("/P/uint8");

            // The candidate list holds only uint8, and the dictionary passed in starts empty. The
            // generated type is therefore built from those two inputs and the curve's own
            // definition.
            ImplementationDataType idt = curve.TryCreateIdt(new[] { uint8 }, false, false, null, new Dictionary<IApplicationDataType, IImplementationDataType>());

            // The new type is not just returned. It is also added to the model under the curve's
            // package, with the curve's name plus "_IDT", so path lookup finds the same instance.
            Assert.Same(idt, file.FindElementByPath("/P/Curve_IDT"));
            Assert.Equal("ARRAY", idt.Category.Value);
            string written = Write(file);
            // The array size 4 comes from SW-MAX-AXIS-POINTS, and the array is marked fixed-size.
            // The next assert shows its element type refers to the uint8 candidate.
            Assert.Contains("<ARRAY-SIZE>4</ARRAY-SIZE><ARRAY-SIZE-SEMANTICS>FIXED-SIZE</ARRAY-SIZE-SEMANTICS>", written);
            Assert.Contains("<IMPLEMENTATION-DATA-TYPE-REF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/uint8</IMPLEMENTATION-DATA-TYPE-REF>", written);
            // When there are no candidates, no element type can be chosen, so the method returns
            // null instead of producing an array.
            Assert.Null(curve.TryCreateIdt(new IImplementationDataType[0], false, false, null, new Dictionary<IApplicationDataType, IImplementationDataType>()));
        }

        /// <summary>
        /// Builds a minimal VALUE implementation type that has only a short name and no base type
        /// or constraint.
        /// </summary>
        private static string Platform(string name) =>
            "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>" + name + "</SHORT-NAME><CATEGORY>VALUE</CATEGORY></IMPLEMENTATION-DATA-TYPE>";

        [Fact]
        public void ValueGetsTheSmallestSignedTypeThatHoldsItsNegativeMinimum()
        {
            // The constraint runs from -1000 to 10, and Temp refers to it through its
            // data-definition properties. The two candidates are platform-style VALUE types that
            // carry only their names.
            AutosarProjectFile file = Read(Ns + Platform("sint8") + Platform("sint16") +
                "<DATA-CONSTR><SHORT-NAME>Range</SHORT-NAME><DATA-CONSTR-RULES><DATA-CONSTR-RULE><INTERNAL-CONSTRS>" +
                "<LOWER-LIMIT>-1000</LOWER-LIMIT><UPPER-LIMIT>10</UPPER-LIMIT></INTERNAL-CONSTRS></DATA-CONSTR-RULE></DATA-CONSTR-RULES></DATA-CONSTR>" +
                "<APPLICATION-PRIMITIVE-DATA-TYPE><SHORT-NAME>Temp</SHORT-NAME><CATEGORY>VALUE</CATEGORY><SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS>" +
                "<SW-DATA-DEF-PROPS-CONDITIONAL><DATA-CONSTR-REF DEST=\"DATA-CONSTR\">/P/Range</DATA-CONSTR-REF></SW-DATA-DEF-PROPS-CONDITIONAL>" +
                "</SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></APPLICATION-PRIMITIVE-DATA-TYPE>" + End);
            var temp = (ApplicationPrimitiveDataType)file.FindElementByPath("/P/Temp");
            var sint8 = (IImplementationDataType)file.FindElementByPath("/P/sint8");
            var sint16 = (IImplementationDataType)file.FindElementByPath("/P/sint16");

            // Worked example: -1000 lies below the sint8 minimum of -128 but within the sint16
            // minimum of -32768. So the expected result is the existing sint16 instance itself,
            // not a new type.
            Assert.Same(sint16, temp.TryCreateIdt(new[] { sint8, sint16 }, false, false, null, new Dictionary<IApplicationDataType, IImplementationDataType>()));
        }

        [Fact]
        public void BooleanWithoutConstraintIsAssignedAnImplementationTypeThatHoldsZeroAndOne()
        {
            // The only data-type map names Flag but has no implementation type reference yet.
            // Auto-assignment therefore has exactly one entry to fill.
            AutosarProjectFile file = Read(Ns + Uint8 +
                "<APPLICATION-PRIMITIVE-DATA-TYPE><SHORT-NAME>Flag</SHORT-NAME><CATEGORY>BOOLEAN</CATEGORY></APPLICATION-PRIMITIVE-DATA-TYPE>" +
                "<DATA-TYPE-MAPPING-SET><SHORT-NAME>Map</SHORT-NAME><DATA-TYPE-MAPS><DATA-TYPE-MAP>" +
                "<APPLICATION-DATA-TYPE-REF DEST=\"APPLICATION-PRIMITIVE-DATA-TYPE\">/P/Flag</APPLICATION-DATA-TYPE-REF>" +
                "</DATA-TYPE-MAP></DATA-TYPE-MAPS></DATA-TYPE-MAPPING-SET>" + End);
            var set = (DataTypeMappingSet)file.FindElementByPath("/P/Map");
            var uint8 = (IImplementationDataType)file.FindElementByPath("/P/uint8");

            // The report counts how many maps got a type and how many were left without one. The
            // asserts below expect 1 and 0 for this single BOOLEAN map.
            var report = set.AutoAssignAndCreateIdts(new[] { uint8 });

            Assert.Equal(1, report.AssignmentsCount);
            Assert.Equal(0, report.UnassignedCount);
            // The assignment is written into the existing map's reference, so the map set still
            // holds just the one map.
            Assert.Same(uint8, set.DataTypeMaps.Single().ImplementationDataTypeRef.Value);
        }
    }
}
