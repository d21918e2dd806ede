/*
 * Round-trip tests for reading and writing ARXML through AutosarProjectFile. Each test builds or
 * loads a document, reads it and checks a few elements found by path. It then writes the file back
 * and compares the text either with the input itself or with a second write of the reread output.
 * Document is a two-level package tree reused by several tests. Some tests also change the model
 * in between, by deleting properties or reading a different document into the same file, to check
 * that the written XML follows the model and keeps nothing stale.
 */
using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class DomainModelArxmlTests
    {
        /// <summary>
        /// Package Demo carries an English long name and holds subpackage Sub, whose only element
        /// is the SW-ADDR-METHOD Calib.
        /// </summary>
        private const string Document =
            "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES>" +
            "<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME><LONG-NAME><L-4 L=\"EN\">Demo package</L-4></LONG-NAME>" +
            "<AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Sub</SHORT-NAME><ELEMENTS><SW-ADDR-METHOD><SHORT-NAME>Calib</SHORT-NAME>" +
            "<SECTION-TYPE>CALIBRATION-VARIABLES</SECTION-TYPE></SW-ADDR-METHOD></ELEMENTS></AR-PACKAGE></AR-PACKAGES></AR-PACKAGE>" +
            "</AR-PACKAGES></AUTOSAR>";

        [Fact]
        public void ProjectFileReadsPackagesFindsThemByPathAndWritesThemBack()
        {
            AutosarProjectFile file = Read(Document);

            var demo = ((IAutosar)file.Root).ArPackages.Single();
            Assert.Equal("Demo", demo.ShortName.Value);
            // Paths run by short name from the root package down, and the package found this way
            // is the same instance as the child reached through ArPackages.
            var sub = Assert.IsAssignableFrom<IARPackage>(file.FindElementByPath("/Demo/Sub"));
            Assert.Same(demo.ArPackages.Single(), sub);
            // An unknown path yields null rather than throwing.
            Assert.Null(file.FindElementByPath("/Demo/Missing"));
            var addrMethod = Assert.IsType<SwAddrMethod>(file.FindElementByPath("/Demo/Sub/Calib"));
            // The XML value CALIBRATION-VARIABLES maps to the enum member calibrationVariables and
            // is written back in its XML form.
            Assert.Equal(MemorySectionTypeEnum.calibrationVariables, addrMethod.SectionType.Value);

            string written = Write(file);
            Assert.Contains("Demo package", written);
            Assert.Contains("<SECTION-TYPE>CALIBRATION-VARIABLES</SECTION-TYPE>", written);
            // Writing the reread output must give the same text again, so the written form is a
            // fixed point even where it differs from the input.
            Assert.Equal(written, Write(Read(written)));
        }

        [Fact]
        public void LinearCompuMethodConvertsBothWays()
        {
            AutosarProjectFile file = Read(Ns +
                "<COMPU-METHOD><SHORT-NAME>CM</SHORT-NAME><CATEGORY>LINEAR</CATEGORY><COMPU-PHYS-TO-INTERNAL><COMPU-SCALES><COMPU-SCALE>" +
                "<COMPU-RATIONAL-COEFFS><COMPU-NUMERATOR><V>1</V><V>2</V></COMPU-NUMERATOR><COMPU-DENOMINATOR><V>4</V></COMPU-DENOMINATOR>" +
                "</COMPU-RATIONAL-COEFFS></COMPU-SCALE></COMPU-SCALES></COMPU-PHYS-TO-INTERNAL></COMPU-METHOD>" + End);

            var compuMethod = Assert.IsType<CompuMethod>(file.FindElementByPath("/P/CM"));

            // Phys-to-internal is (1 + 2x) / 4 with the numerator coefficients from the constant
            // term upward, so 4.5 gives (1 + 9) / 4 = 2.5; internal-to-phys inverts it, and 2.5
            // gives (2.5 * 4 - 1) / 2 = 4.5, although only the phys-to-internal direction is in
            // the XML.
            Assert.Equal(2.5, compuMethod.ComputePhysToInternal(4.5));
            Assert.Equal(4.5, compuMethod.ComputeInternalToPhys(2.5));
            // A null input passes through as null instead of throwing.
            Assert.Null(compuMethod.ComputePhysToInternal(null));
        }
    
        [Fact]
        public void ImplementationDataTypeKnowsItsBaseTypeAndWritesItsReferencesBack()
        {
            // The base type and the implementation data type are inserted just before
            // SW-ADDR-METHOD in Sub, so Calib stays and the reference target /Demo/Sub/sint16
            // exists.
            AutosarProjectFile file = Read(Document.Replace("<SW-ADDR-METHOD>",
                "<SW-BASE-TYPE><SHORT-NAME>sint16</SHORT-NAME><CATEGORY>FIXED_LENGTH</CATEGORY><BASE-TYPE-SIZE>16</BASE-TYPE-SIZE>" +
                "<BASE-TYPE-ENCODING>2C</BASE-TYPE-ENCODING></SW-BASE-TYPE>" +
                "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>Speed_T</SHORT-NAME><CATEGORY>VALUE</CATEGORY><SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS>" +
                "<SW-DATA-DEF-PROPS-CONDITIONAL><BASE-TYPE-REF DEST=\"SW-BASE-TYPE\">/Demo/Sub/sint16</BASE-TYPE-REF></SW-DATA-DEF-PROPS-CONDITIONAL>" +
                "</SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></IMPLEMENTATION-DATA-TYPE><SW-ADDR-METHOD>"));

            var idt = Assert.IsType<ImplementationDataType>(file.FindElementByPath("/Demo/Sub/Speed_T"));
            // The data type itself holds only a base-type reference, so its signedness comes
            // through sint16 and that type's 2C encoding.
            Assert.True(idt.IsSignedInteger());
            Assert.False(idt.IsUnsignedInteger());

            string written = Write(file);
            Assert.Contains("<BASE-TYPE-REF DEST=\"SW-BASE-TYPE\">/Demo/Sub/sint16</BASE-TYPE-REF>", written);
            Assert.Equal(written, Write(Read(written)));
        }

        [Fact]
        public void PortAssignmentAndMcDataInstanceWithOnlyASymbolAreWrittenBackAsRead()
        {
            // The port assignment has only a port reference and a role, and the MC-DATA-INSTANCE
            // has nothing but a short name and a symbol.
            string input = Ns +
                "<COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE><SHORT-NAME>Swc</SHORT-NAME><INTERNAL-BEHAVIORS><SWC-INTERNAL-BEHAVIOR><SHORT-NAME>Ib</SHORT-NAME>" +
                "<SERVICE-DEPENDENCYS><SWC-SERVICE-DEPENDENCY><SHORT-NAME>D</SHORT-NAME><ASSIGNED-PORTS><ROLE-BASED-PORT-ASSIGNMENT>" +
                "<PORT-PROTOTYPE-REF DEST=\"R-PORT-PROTOTYPE\">/P/Swc/Dcm</PORT-PROTOTYPE-REF><ROLE>DataServices</ROLE></ROLE-BASED-PORT-ASSIGNMENT>" +
                "</ASSIGNED-PORTS></SWC-SERVICE-DEPENDENCY></SERVICE-DEPENDENCYS></SWC-INTERNAL-BEHAVIOR></INTERNAL-BEHAVIORS></COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE>" +
                "<SWC-IMPLEMENTATION><SHORT-NAME>Impl</SHORT-NAME><MC-SUPPORT><MC-VARIABLE-INSTANCES><MC-DATA-INSTANCE><SHORT-NAME>Plain</SHORT-NAME>" +
                "<SYMBOL>Ctrl_Plain</SYMBOL></MC-DATA-INSTANCE></MC-VARIABLE-INSTANCES></MC-SUPPORT></SWC-IMPLEMENTATION>" + End;
            AutosarProjectFile file = Read(input);

            // The written text must equal the input exactly, so neither element gains or loses
            // anything on the way.
            Assert.Equal(input, Written(file));

            ((IARObject)file.FindElementByPath("/P/Impl/Plain")).DeleteNonSplitProperties();

            Assert.Equal(input.Replace("<SYMBOL>Ctrl_Plain</SYMBOL>", ""), Written(file));
        }

        [Fact]
        public void ClassicContentOfEveryRegisteredElementClassIsWrittenBackAsItWasRead()
        {
            string input = Resource("classic.arxml");

            // The resource is parsed and printed without formatting, so its whitespace and
            // indentation do not count against the written form.
            Assert.Equal(XDocument.Parse(input).Root.ToString(SaveOptions.DisableFormatting), Written(Read(input)));
        }

        [Fact]
        public void VariableInImplementationDataTypeIsReadWithoutAndWithItsPortReference()
        {
            // Runs once without and once with the optional PORT-PROTOTYPE-REF, so both shapes of
            // the variable reference must round-trip.
            foreach (string port in new[] { "", "<PORT-PROTOTYPE-REF DEST=\"R-PORT-PROTOTYPE\">/P/Swc/In</PORT-PROTOTYPE-REF>" })
            {
                // /P/SRI, /P/T and the port In are not declared in this document, yet the exact
                // comparison requires their references to be written back unchanged.
                string input = Ns + "<COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE><SHORT-NAME>Swc</SHORT-NAME><INTERNAL-BEHAVIORS><SWC-INTERNAL-BEHAVIOR>" +
                    "<SHORT-NAME>IB</SHORT-NAME><RUNNABLES><RUNNABLE-ENTITY><SHORT-NAME>Run</SHORT-NAME><DATA-READ-ACCESSS><VARIABLE-ACCESS>" +
                    "<SHORT-NAME>Read</SHORT-NAME><ACCESSED-VARIABLE><AUTOSAR-VARIABLE-IN-IMPL-DATATYPE>" + port +
                    "<ROOT-VARIABLE-DATA-PROTOTYPE-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/SRI/Value</ROOT-VARIABLE-DATA-PROTOTYPE-REF>" +
                    "<TARGET-DATA-PROTOTYPE-REF DEST=\"IMPLEMENTATION-DATA-TYPE-ELEMENT\">/P/T/a</TARGET-DATA-PROTOTYPE-REF>" +
                    "</AUTOSAR-VARIABLE-IN-IMPL-DATATYPE></ACCESSED-VARIABLE></VARIABLE-ACCESS></DATA-READ-ACCESSS></RUNNABLE-ENTITY></RUNNABLES>" +
                    "</SWC-INTERNAL-BEHAVIOR></INTERNAL-BEHAVIORS></COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE>" + End;

                Assert.Equal(input, Written(Read(input)));
            }
        }

        [Fact]
        public void AFileReadAgainKeepsNoListThatItNoLongerHolds()
        {
            const string mults = "<SW-VALUE-BLOCK-SIZE-MULTS><NUMERICAL-VALUE-VARIATION-POINT>2</NUMERICAL-VALUE-VARIATION-POINT>" +
                "<NUMERICAL-VALUE-VARIATION-POINT>3</NUMERICAL-VALUE-VARIATION-POINT></SW-VALUE-BLOCK-SIZE-MULTS>";
            const string annotations = "<ANNOTATIONS><ANNOTATION><ANNOTATION-ORIGIN>Review</ANNOTATION-ORIGIN></ANNOTATION></ANNOTATIONS>";
            const string modeRequestMaps = "<MODE-REQUEST-TYPE-MAPS><MODE-REQUEST-TYPE-MAP>" +
                "<IMPLEMENTATION-DATA-TYPE-REF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/uint8</IMPLEMENTATION-DATA-TYPE-REF></MODE-REQUEST-TYPE-MAP></MODE-REQUEST-TYPE-MAPS>";
            // A local function that hides the imported Model: props fill Block's data-def props,
            // and sets is appended to the mapping set after its type maps.
            string Model(string props, string sets) => Ns + ConstantGenerationTests.Uint8 +
                "<APPLICATION-PRIMITIVE-DATA-TYPE><SHORT-NAME>Block</SHORT-NAME><CATEGORY>VAL_BLK</CATEGORY><SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS>" +
                "<SW-DATA-DEF-PROPS-CONDITIONAL>" + props + "</SW-DATA-DEF-PROPS-CONDITIONAL></SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS>" +
                "</APPLICATION-PRIMITIVE-DATA-TYPE><DATA-TYPE-MAPPING-SET><SHORT-NAME>Map</SHORT-NAME><DATA-TYPE-MAPS><DATA-TYPE-MAP>" +
                "<APPLICATION-DATA-TYPE-REF DEST=\"APPLICATION-PRIMITIVE-DATA-TYPE\">/P/Block</APPLICATION-DATA-TYPE-REF>" +
                "<IMPLEMENTATION-DATA-TYPE-REF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/uint8</IMPLEMENTATION-DATA-TYPE-REF></DATA-TYPE-MAP></DATA-TYPE-MAPS>" +
                sets + "</DATA-TYPE-MAPPING-SET>" + End;
            AutosarProjectFile file = Read(Model(mults + annotations, modeRequestMaps));
            // The first round trip shows that all three lists are read and written.
            Assert.Equal(Model(mults + annotations, modeRequestMaps), Written(file));

            // Read again without the annotations and the mode request maps, the file holds neither.
            file.Read(XDocument.Parse(Model(mults, "")), false);

            // Comparing the whole text shows the block size mults survived the second read, while
            // the dropped lists left no empty or stale elements behind.
            Assert.Equal(Model(mults, ""), Written(file));
        }

        [Fact]
        public void AbsentEnumValuesBulkNvDataAndParagraphAttributesAreWrittenBackAsTheyWereRead()
        {
            // The receiver annotation leaves out its optional values, the paragraph carries
            // HELP-ENTRY and KEEP-WITH-PREVIOUS attributes, and the NV block component holds a
            // bulk descriptor whose mapping refers to its own block; the exact comparison shows
            // that none of this is dropped or filled with defaults.
            string input =
                "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES><AR-PACKAGE><SHORT-NAME>P</SHORT-NAME>" +
                "<INTRODUCTION><P HELP-ENTRY=\"help1\" KEEP-WITH-PREVIOUS=\"KEEP\"><L-1 L=\"EN\">Text</L-1></P></INTRODUCTION>" +
                "<ELEMENTS><NV-BLOCK-SW-COMPONENT-TYPE><SHORT-NAME>NvBlk</SHORT-NAME><PORTS><R-PORT-PROTOTYPE><SHORT-NAME>In</SHORT-NAME>" +
                "<SENDER-RECEIVER-ANNOTATIONS><RECEIVER-ANNOTATION><ANNOTATION-ORIGIN>NoKinds</ANNOTATION-ORIGIN></RECEIVER-ANNOTATION>" +
                "</SENDER-RECEIVER-ANNOTATIONS><REQUIRED-COM-SPECS><NONQUEUED-RECEIVER-COM-SPEC><HANDLE-NEVER-RECEIVED>false</HANDLE-NEVER-RECEIVED>" +
                "</NONQUEUED-RECEIVER-COM-SPEC></REQUIRED-COM-SPECS></R-PORT-PROTOTYPE></PORTS>" +
                "<BULK-NV-DATA-DESCRIPTORS><BULK-NV-DATA-DESCRIPTOR><SHORT-NAME>Bulk</SHORT-NAME><BULK-NV-BLOCK><SHORT-NAME>Block</SHORT-NAME>" +
                "</BULK-NV-BLOCK><NV-BLOCK-DATA-MAPPINGS><NV-BLOCK-DATA-MAPPING><NV-RAM-BLOCK-ELEMENT>" +
                "<LOCAL-VARIABLE-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/NvBlk/Bulk/Block</LOCAL-VARIABLE-REF></NV-RAM-BLOCK-ELEMENT>" +
                "</NV-BLOCK-DATA-MAPPING></NV-BLOCK-DATA-MAPPINGS></BULK-NV-DATA-DESCRIPTOR></BULK-NV-DATA-DESCRIPTORS>" +
                "</NV-BLOCK-SW-COMPONENT-TYPE></ELEMENTS></AR-PACKAGE></AR-PACKAGES></AUTOSAR>";

            Assert.Equal(input, Written(Read(input)));
        }
}
}
