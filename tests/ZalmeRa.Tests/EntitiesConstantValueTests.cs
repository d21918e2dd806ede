/*
 * Checks how constant values are created, filled and range-checked against AUTOSAR data types read
 * from ARXML snippets. Each test wraps its elements in CompositionTests.Ns and End, parses them
 * with the statically imported Read, and finds elements by path under the package P. The value is
 * then built or loaded and checked with CheckConstantValueStructure, whose out ElementCheckResult
 * carries any range message. One test also writes the model back with Write to inspect the XML.
 */
using System.Linq;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using Xunit;
using static torneTec.ZalmeRa.Tests.EntitiesArxmlTests;

namespace torneTec.ZalmeRa.Tests
{
    public class EntitiesConstantValueTests
    {
        [Fact]
        public void RecordConstantGetsAFieldPerElementCheckedAgainstTheScaledInternalLimits()
        {
            // The LINEAR method maps internal to physical as (0 + 2·x) / 1, so the internal limits
            // 0..50 of Limits become a physical range of 0..100 for Speed. Pos has one element V
            // of that type, and C starts without a value.
            AUTOSAR root = Read(CompositionTests.Ns +
                "<COMPU-METHOD><SHORT-NAME>Double</SHORT-NAME><CATEGORY>LINEAR</CATEGORY><COMPU-INTERNAL-TO-PHYS><COMPU-SCALES><COMPU-SCALE>" +
                "<COMPU-RATIONAL-COEFFS><COMPU-NUMERATOR><V>0</V><V>2</V></COMPU-NUMERATOR><COMPU-DENOMINATOR><V>1</V></COMPU-DENOMINATOR>" +
                "</COMPU-RATIONAL-COEFFS></COMPU-SCALE></COMPU-SCALES></COMPU-INTERNAL-TO-PHYS></COMPU-METHOD>" +
                "<DATA-CONSTR><SHORT-NAME>Limits</SHORT-NAME><DATA-CONSTR-RULES><DATA-CONSTR-RULE><INTERNAL-CONSTRS>" +
                "<LOWER-LIMIT>0</LOWER-LIMIT><UPPER-LIMIT>50</UPPER-LIMIT></INTERNAL-CONSTRS></DATA-CONSTR-RULE></DATA-CONSTR-RULES></DATA-CONSTR>" +
                "<APPLICATION-PRIMITIVE-DATA-TYPE><SHORT-NAME>Speed</SHORT-NAME><CATEGORY>VALUE</CATEGORY><SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS>" +
                "<SW-DATA-DEF-PROPS-CONDITIONAL><COMPU-METHOD-REF DEST=\"COMPU-METHOD\">/P/Double</COMPU-METHOD-REF>" +
                "<DATA-CONSTR-REF DEST=\"DATA-CONSTR\">/P/Limits</DATA-CONSTR-REF></SW-DATA-DEF-PROPS-CONDITIONAL>" +
                "</SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></APPLICATION-PRIMITIVE-DATA-TYPE>" +
                "<APPLICATION-RECORD-DATA-TYPE><SHORT-NAME>Pos</SHORT-NAME><CATEGORY>STRUCTURE</CATEGORY><ELEMENTS><APPLICATION-RECORD-ELEMENT>" +
                "<SHORT-NAME>V</SHORT-NAME><TYPE-TREF DEST=\"APPLICATION-PRIMITIVE-DATA-TYPE\">/P/Speed</TYPE-TREF></APPLICATION-RECORD-ELEMENT>" +
                "</ELEMENTS></APPLICATION-RECORD-DATA-TYPE>" +
                "<CONSTANT-SPECIFICATION><SHORT-NAME>C</SHORT-NAME></CONSTANT-SPECIFICATION>" + CompositionTests.End);
            var package = (BaseElement)root.ArPackages.Single();
            var pos = (ApplicationRecordDataType)ObjectReference.ResolvePath(package, "/P/Pos");
            var constant = (IConstantSpecification)ObjectReference.ResolvePath(package, "/P/C");
            // C has no VALUE-SPEC yet, so a value has to be built through the proxy; the cast to
            // ConstantValueHelper is what gives access to the creation and editing calls below.
            var value = (ConstantValueHelper)constant.GetValueSpecProxy();

            // Creating from Pos gives one sub-element per record element, so the single element V
            // yields exactly one field labelled after it.
            Assert.True(value.TryCreateForDataType(pos));
            var field = (ConstantValueHelper)value.SubElements().Single();
            Assert.Equal("V", field.ShortLabel);
            // 150 is physical and above the scaled limit 100, yet both setting it and the
            // structural compatibility check succeed; the range is judged only by
            // CheckConstantValueStructure.
            Assert.True(field.TrySetReadableScalar("150"));
            Assert.True(value.CheckCompatibilityToDataType(pos));
            // The return value is ignored here. The out result carries the range finding, whose
            // parameters are the offending value followed by the limit: 150 and 100.
            pos.CheckConstantValueStructure(constant.ValueSpec.Value, out ElementCheckResult range);
            Assert.Equal(1232, range.Message?.MessageId);
            Assert.Equal(new object[] { 150.0, 100.0 }, range.Message.Parameters.Select(p => p.Value));

            // 80 lies inside 0..100, so the same check now passes; range is converted to bool for
            // Assert.True.
            Assert.True(field.TrySetReadableScalar("80"));
            pos.CheckConstantValueStructure(constant.ValueSpec.Value, out range);
            Assert.True(range);
            // The written record takes its label from the type name Pos and stores the field as a
            // physical 80 under category VALUE, rather than as the internal 40.
            Assert.Contains("<RECORD-VALUE-SPECIFICATION><SHORT-LABEL>Pos</SHORT-LABEL><FIELDS><APPLICATION-VALUE-SPECIFICATION><SHORT-LABEL>V</SHORT-LABEL>" +
                "<CATEGORY>VALUE</CATEGORY><SW-VALUE-CONT><SW-VALUES-PHYS><V>80</V></SW-VALUES-PHYS>", Write(root));
        }

        [Fact]
        public void ImplementationDataTypeConstantIsCheckedAgainstTheStricterLimitAndArrayElementsAgainstTheirElementType()
        {
            // Percent and the array element Value both use these properties, so each gets base
            // type u8 with the 0..100 constraint Limits.
            const string props = "<SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS><SW-DATA-DEF-PROPS-CONDITIONAL>" +
                "<BASE-TYPE-REF DEST=\"SW-BASE-TYPE\">/P/u8</BASE-TYPE-REF><DATA-CONSTR-REF DEST=\"DATA-CONSTR\">/P/Limits</DATA-CONSTR-REF>" +
                "</SW-DATA-DEF-PROPS-CONDITIONAL></SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS>";
            // Full holds a bare 200. Both holds a record whose only field is an array of 20 and
            // 200, which matches Levels, whose sub-element Values is an array of Value with size
            // 2.
            AUTOSAR root = Read(CompositionTests.Ns + ConstantGenerationTests.Uint8 +
                "<DATA-CONSTR><SHORT-NAME>Limits</SHORT-NAME><DATA-CONSTR-RULES><DATA-CONSTR-RULE><INTERNAL-CONSTRS>" +
                "<LOWER-LIMIT>0</LOWER-LIMIT><UPPER-LIMIT>100</UPPER-LIMIT></INTERNAL-CONSTRS></DATA-CONSTR-RULE></DATA-CONSTR-RULES></DATA-CONSTR>" +
                "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>Percent</SHORT-NAME><CATEGORY>VALUE</CATEGORY>" + props + "</IMPLEMENTATION-DATA-TYPE>" +
                "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>Levels</SHORT-NAME><CATEGORY>STRUCTURE</CATEGORY><SUB-ELEMENTS><IMPLEMENTATION-DATA-TYPE-ELEMENT>" +
                "<SHORT-NAME>Values</SHORT-NAME><CATEGORY>ARRAY</CATEGORY><SUB-ELEMENTS><IMPLEMENTATION-DATA-TYPE-ELEMENT><SHORT-NAME>Value</SHORT-NAME>" +
                "<CATEGORY>VALUE</CATEGORY><ARRAY-SIZE>2</ARRAY-SIZE>" + props + "</IMPLEMENTATION-DATA-TYPE-ELEMENT></SUB-ELEMENTS>" +
                "</IMPLEMENTATION-DATA-TYPE-ELEMENT></SUB-ELEMENTS></IMPLEMENTATION-DATA-TYPE>" +
                "<CONSTANT-SPECIFICATION><SHORT-NAME>Full</SHORT-NAME><VALUE-SPEC><NUMERICAL-VALUE-SPECIFICATION><VALUE>200</VALUE>" +
                "</NUMERICAL-VALUE-SPECIFICATION></VALUE-SPEC></CONSTANT-SPECIFICATION>" +
                "<CONSTANT-SPECIFICATION><SHORT-NAME>Both</SHORT-NAME><VALUE-SPEC><RECORD-VALUE-SPECIFICATION><FIELDS><ARRAY-VALUE-SPECIFICATION><ELEMENTS>" +
                "<NUMERICAL-VALUE-SPECIFICATION><VALUE>20</VALUE></NUMERICAL-VALUE-SPECIFICATION><NUMERICAL-VALUE-SPECIFICATION><VALUE>200</VALUE></NUMERICAL-VALUE-SPECIFICATION>" +
                "</ELEMENTS></ARRAY-VALUE-SPECIFICATION></FIELDS></RECORD-VALUE-SPECIFICATION></VALUE-SPEC></CONSTANT-SPECIFICATION>" + CompositionTests.End);
            var package = (BaseElement)root.ArPackages.Single();
            var percent = (ImplementationDataType)ObjectReference.ResolvePath(package, "/P/Percent");
            var levels = (ImplementationDataType)ObjectReference.ResolvePath(package, "/P/Levels");

            // The constraint's 100, not the base type's 255, is the limit.
            Assert.True(percent.CheckConstantValueStructure(((IConstantSpecification)ObjectReference.ResolvePath(package, "/P/Full")).ValueSpec.Value, out ElementCheckResult range));
            // The structure check still returns true, and the range message reports 200 against
            // 100. The null-conditional makes a missing message fail the equality instead of
            // throwing.
            Assert.Equal(new object[] { 200.0, 100.0 }, range.Message?.Parameters.Select(p => p.Value));

            // The array inside the record takes its size and element type from its sub-element.
            Assert.True(levels.CheckConstantValueStructure(((IConstantSpecification)ObjectReference.ResolvePath(package, "/P/Both")).ValueSpec.Value, out range));
            // The pair reported is 200 and 100; the first element, 20, lies within 0..100.
            Assert.Equal(new object[] { 200.0, 100.0 }, range.Message?.Parameters.Select(p => p.Value));
        }

        [Fact]
        public void SingleTextIsRefusedOnADeletedApplicationValueWhichKeepsItsCategory()
        {
            // The application value starts with category VALUE and a physical value of 5.
            AUTOSAR root = Read(CompositionTests.Ns + "<CONSTANT-SPECIFICATION><SHORT-NAME>C</SHORT-NAME><VALUE-SPEC><APPLICATION-VALUE-SPECIFICATION>" +
                "<CATEGORY>VALUE</CATEGORY><SW-VALUE-CONT><SW-VALUES-PHYS><V>5</V></SW-VALUES-PHYS></SW-VALUE-CONT>" +
                "</APPLICATION-VALUE-SPECIFICATION></VALUE-SPEC></CONSTANT-SPECIFICATION>" + CompositionTests.End);
            var constant = (IConstantSpecification)ObjectReference.ResolvePath((BaseElement)root.ArPackages.Single(), "/P/C");
            var value = (ApplicationValueSpecification)constant.ValueSpec.Value;
            // After Delete, TrySetSingleText is expected to fail, and the refused write must leave
            // the category as VALUE.
            value.Delete();

            Assert.False(value.TrySetSingleText("Text"));
            Assert.Equal("VALUE", value.Category.Value);
        }
    }
}
