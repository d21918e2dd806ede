/*
 * Checks internal constant generation for a parameter component whose parameter has a compound
 * primitive (curve) type. Types maps the application type Curve, which uses compu method Half, to
 * Arr, an implementation array of three uint8 elements. Component gives Cal a port whose interface
 * parameter Gain takes its init value from constant C. The test runs generation and checks the
 * created mapping set and the converted values. It then runs generation again, before and after
 * Gain is repointed to constant D.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class ConstantGenerationTests
    {
        /// <summary>
        /// An 8-bit base type plus the implementation type /P/uint8 built on it; other test classes
        /// use this fragment on its own.
        /// </summary>
        internal const string Uint8 =
            "<SW-BASE-TYPE><SHORT-NAME>u8</SHORT-NAME><CATEGORY>FIXED_LENGTH</CATEGORY><BASE-TYPE-SIZE>8</BASE-TYPE-SIZE>" +
            "<BASE-TYPE-ENCODING>NONE</BASE-TYPE-ENCODING></SW-BASE-TYPE>" +
            "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>uint8</SHORT-NAME><CATEGORY>VALUE</CATEGORY><SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS>" +
            "<SW-DATA-DEF-PROPS-CONDITIONAL><BASE-TYPE-REF DEST=\"SW-BASE-TYPE\">/P/u8</BASE-TYPE-REF></SW-DATA-DEF-PROPS-CONDITIONAL>" +
            "</SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></IMPLEMENTATION-DATA-TYPE>";

        /// <summary>
        /// Arr has one sub-element E with a fixed array size of 3 and element type /P/uint8. Half
        /// is linear with numerator coefficients 0 and 2 and denominator 1, so an internal x maps
        /// to the physical value (0 + 2x) / 1 = 2x. Going back from physical to internal halves the
        /// value, so 4 becomes 2.
        /// </summary>
        internal const string Types = Uint8 +
            "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>Arr</SHORT-NAME><CATEGORY>ARRAY</CATEGORY><SUB-ELEMENTS><IMPLEMENTATION-DATA-TYPE-ELEMENT>" +
            "<SHORT-NAME>E</SHORT-NAME><CATEGORY>TYPE_REFERENCE</CATEGORY><ARRAY-SIZE>3</ARRAY-SIZE><ARRAY-SIZE-SEMANTICS>FIXED-SIZE</ARRAY-SIZE-SEMANTICS>" +
            "<SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS><SW-DATA-DEF-PROPS-CONDITIONAL><IMPLEMENTATION-DATA-TYPE-REF DEST=\"IMPLEMENTATION-DATA-TYPE\">" +
            "/P/uint8</IMPLEMENTATION-DATA-TYPE-REF></SW-DATA-DEF-PROPS-CONDITIONAL></SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS>" +
            "</IMPLEMENTATION-DATA-TYPE-ELEMENT></SUB-ELEMENTS></IMPLEMENTATION-DATA-TYPE>" +
            "<COMPU-METHOD><SHORT-NAME>Half</SHORT-NAME><CATEGORY>LINEAR</CATEGORY><COMPU-INTERNAL-TO-PHYS><COMPU-SCALES><COMPU-SCALE>" +
            "<COMPU-RATIONAL-COEFFS><COMPU-NUMERATOR><V>0</V><V>2</V></COMPU-NUMERATOR><COMPU-DENOMINATOR><V>1</V></COMPU-DENOMINATOR>" +
            "</COMPU-RATIONAL-COEFFS></COMPU-SCALE></COMPU-SCALES></COMPU-INTERNAL-TO-PHYS></COMPU-METHOD>" +
            "<APPLICATION-PRIMITIVE-DATA-TYPE><SHORT-NAME>Curve</SHORT-NAME><CATEGORY>CURVE</CATEGORY><SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS>" +
            "<SW-DATA-DEF-PROPS-CONDITIONAL><COMPU-METHOD-REF DEST=\"COMPU-METHOD\">/P/Half</COMPU-METHOD-REF></SW-DATA-DEF-PROPS-CONDITIONAL>" +
            "</SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></APPLICATION-PRIMITIVE-DATA-TYPE>" +
            "<DATA-TYPE-MAPPING-SET><SHORT-NAME>Map</SHORT-NAME><DATA-TYPE-MAPS><DATA-TYPE-MAP>" +
            "<APPLICATION-DATA-TYPE-REF DEST=\"APPLICATION-PRIMITIVE-DATA-TYPE\">/P/Curve</APPLICATION-DATA-TYPE-REF>" +
            "<IMPLEMENTATION-DATA-TYPE-REF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/Arr</IMPLEMENTATION-DATA-TYPE-REF></DATA-TYPE-MAP></DATA-TYPE-MAPS></DATA-TYPE-MAPPING-SET>";

        /// <summary>
        /// Builds a curve constant declaring array size 3 and holding the given physical V values;
        /// the values are inserted as given and not counted against the size.
        /// </summary>
        internal static string Constant(string name, string values) =>
            "<CONSTANT-SPECIFICATION><SHORT-NAME>" + name + "</SHORT-NAME><VALUE-SPEC><APPLICATION-VALUE-SPECIFICATION><CATEGORY>CURVE</CATEGORY>" +
            "<SW-VALUE-CONT><SW-ARRAYSIZE><V>3</V></SW-ARRAYSIZE><SW-VALUES-PHYS>" + values + "</SW-VALUES-PHYS></SW-VALUE-CONT>" +
            "</APPLICATION-VALUE-SPECIFICATION></VALUE-SPEC></CONSTANT-SPECIFICATION>";

        /// <summary>
        /// Cal already refers to the mapping set Unmarked, and the test expects generation to
        /// create a different set instead of reusing it. The data type mapping reference lets
        /// generation find Arr for Curve.
        /// </summary>
        internal const string Component =
            "<CONSTANT-SPECIFICATION-MAPPING-SET><SHORT-NAME>Unmarked</SHORT-NAME></CONSTANT-SPECIFICATION-MAPPING-SET>" +
            "<PARAMETER-INTERFACE><SHORT-NAME>PI</SHORT-NAME><PARAMETERS><PARAMETER-DATA-PROTOTYPE><SHORT-NAME>Gain</SHORT-NAME>" +
            "<TYPE-TREF DEST=\"APPLICATION-PRIMITIVE-DATA-TYPE\">/P/Curve</TYPE-TREF><INIT-VALUE><CONSTANT-REFERENCE>" +
            "<CONSTANT-REF DEST=\"CONSTANT-SPECIFICATION\">/P/C</CONSTANT-REF></CONSTANT-REFERENCE></INIT-VALUE></PARAMETER-DATA-PROTOTYPE>" +
            "</PARAMETERS></PARAMETER-INTERFACE>" +
            "<PARAMETER-SW-COMPONENT-TYPE><SHORT-NAME>Cal</SHORT-NAME><PORTS><P-PORT-PROTOTYPE><SHORT-NAME>Out</SHORT-NAME>" +
            "<PROVIDED-INTERFACE-TREF DEST=\"PARAMETER-INTERFACE\">/P/PI</PROVIDED-INTERFACE-TREF></P-PORT-PROTOTYPE></PORTS>" +
            "<CONSTANT-MAPPING-REFS><CONSTANT-MAPPING-REF DEST=\"CONSTANT-SPECIFICATION-MAPPING-SET\">/P/Unmarked</CONSTANT-MAPPING-REF></CONSTANT-MAPPING-REFS>" +
            "<DATA-TYPE-MAPPING-REFS><DATA-TYPE-MAPPING-REF DEST=\"DATA-TYPE-MAPPING-SET\">/P/Map</DATA-TYPE-MAPPING-REF></DATA-TYPE-MAPPING-REFS>" +
            "</PARAMETER-SW-COMPONENT-TYPE>";

        [Fact]
        public void CurveParameterGetsAnInternalConstantMappedInTheMarkedMappingSet()
        {
            // C holds physical values 2, 4 and 5. D holds 6, 8 and 10 and is used only after Gain
            // is repointed.
            AutosarProjectFile file = Read(Ns + Types + Constant("C", "<V>2</V><V>4</V><V>5</V>") +
                Constant("D", "<V>6</V><V>8</V><V>10</V>") + Component + End);
            var cal = (ParameterSwComponentType)file.FindElementByPath("/P/Cal");

            // The first run returns the mapping set it created.
            IConstantSpecificationMappingSet set = cal.CreateInternalInitValuesForCompoundPrimitiveParameters();

            Assert.NotNull(set);
            Assert.NotSame(file.FindElementByPath("/P/Unmarked"), set);
            // The new set is owned by a new package InternalConstants inside P.
            Assert.Same(file.FindElementByPath("/P/InternalConstants"), set.Owner);
            // Cal now maps C to the generated constant C_IDT in that package.
            Assert.Same(file.FindElementByPath("/P/InternalConstants/C_IDT"), cal.TryGetMappedConstantSpecification((IConstantSpecification)file.FindElementByPath("/P/C")));
            // Halving 2, 4 and 5 gives 1, 2 and 2.5, and the expected text shows the last one
            // written as 3.
            Assert.Contains("<VALUE>1</VALUE></NUMERICAL-VALUE-SPECIFICATION><NUMERICAL-VALUE-SPECIFICATION><SHORT-LABEL>ArrayElement1</SHORT-LABEL><VALUE>2</VALUE>" +
                "</NUMERICAL-VALUE-SPECIFICATION><NUMERICAL-VALUE-SPECIFICATION><SHORT-LABEL>ArrayElement2</SHORT-LABEL><VALUE>3</VALUE>", Write(file));

            // A second run only updates the mapped constant; a new init value is mapped in the set found by its marker.
            Assert.Null(cal.CreateInternalInitValuesForCompoundPrimitiveParameters());
            // Gain's init value is a constant reference, so repointing it to D creates a constant
            // that has no mapping yet.
            var initValue = (IConstantReference)((IParameterDataPrototype)file.FindElementByPath("/P/PI/Gain")).InitValue.Value;
            initValue.ConstantRef.Set((IConstantSpecification)file.FindElementByPath("/P/D"));
            // Cal ends with two mapping references, Unmarked and the generated set, so the set is
            // reused and not referenced twice. The set holds two mappings, one for C and one for
            // D.
            Assert.Same(set, cal.CreateInternalInitValuesForCompoundPrimitiveParameters());
            Assert.Equal(2, set.Mappings.Count);
            Assert.Equal(2, cal.ConstantMappingRefs.Count);
        }
    }
}
