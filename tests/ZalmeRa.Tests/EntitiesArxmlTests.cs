/*
 * Round-trip tests for the entity model: XML strings are read into an AUTOSAR root, changed
 * through the model's API, and written back, and the output is compared to the input by substring
 * or full equality. Read, Write and WriteFragment are the shared path in and out. Read and Write
 * are internal, so other test classes can use them. Several tests build their input by splicing
 * extra elements into the Document constant, while others use the namespace header and footer from
 * CompositionTests or a resource file. The tests also cover short-name checks, persistence through
 * StateManager, category-driven changes to a compu method, composition cycle checks and deep
 * copies.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods;
using Xunit;

namespace torneTec.ZalmeRa.Tests
{
    /// <summary>
    /// Each Fact builds its own root from text, so no state is shared between tests.
    /// </summary>
    public class EntitiesArxmlTests
    {
        /// <summary>
        /// A Demo package with an English long name, holding a Sub package that contains one
        /// SW-BASE-TYPE named uint8 with size 8 and encoding NONE. Tests that need more elements
        /// replace the "&lt;SW-BASE-TYPE&gt;" opening tag with new elements followed by that tag,
        /// which places the new elements in Sub before uint8.
        /// </summary>
        private const string Document =
            "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES>" +
            "<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME><LONG-NAME><L-4 L=\"EN\">Demo package</L-4></LONG-NAME>" +
            "<AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Sub</SHORT-NAME><ELEMENTS><SW-BASE-TYPE><SHORT-NAME>uint8</SHORT-NAME>" +
            "<BASE-TYPE-SIZE>8</BASE-TYPE-SIZE><BASE-TYPE-ENCODING>NONE</BASE-TYPE-ENCODING></SW-BASE-TYPE></ELEMENTS></AR-PACKAGE></AR-PACKAGES></AR-PACKAGE>" +
            "</AR-PACKAGES></AUTOSAR>";

        /// <summary>
        /// The root is created with a null argument and fills itself from the reader. The reader is
        /// disposed only after ReadDocument has returned.
        /// </summary>
        internal static AUTOSAR Read(string xml)
        {
            var root = new AUTOSAR(null);
            using (var reader = XmlReader.Create(new StringReader(xml)))
            {
                root.ReadDocument(reader);
            }

            return root;
        }

        /// <summary>
        /// The StringBuilder is read only after the using block. Disposing the XmlWriter flushes
        /// it, and reading earlier could return incomplete text.
        /// </summary>
        internal static string Write(AUTOSAR root)
        {
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text))
            {
                root.WriteDocument(writer);
            }

            return text.ToString();
        }

        /// <summary>
        /// Writes a single element with no document around it. Fragment conformance allows output
        /// with no document-level wrapper, and the start element X in the AUTOSAR namespace gives
        /// WriteToXml an open parent to write the element's content into. No end tag for X is
        /// written explicitly.
        /// </summary>
        private static string WriteFragment(BaseElement element)
        {
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
            {
                writer.WriteStartElement("X", "http://autosar.org/schema/r4.0");
                element.WriteToXml(writer);
            }

            return text.ToString();
        }

        [Fact]
        public void ReadsPackagesAndWritesThemBack()
        {
            AUTOSAR root = Read(Document);

            IARPackage demo = root.ArPackages.Single();
            Assert.Equal("Demo", demo.ShortName.Value);
            Assert.Equal("Sub", demo.ArPackages.Single().ShortName.Value);
            // An absolute path resolved from the Demo element returns the same Sub instance the
            // package holds, not a copy.
            Assert.Same(demo.ArPackages.Single(), ObjectReference.ResolvePath((BaseElement)demo, "/Demo/Sub"));
            var baseType = Assert.IsType<SwBaseType>(ObjectReference.ResolvePath((BaseElement)demo, "/Demo/Sub/uint8"));
            Assert.Equal(8, baseType.BaseTypeSize.Value);
            Assert.Equal("NONE", baseType.BaseTypeEncoding.Value);

            string written = Write(root);
            Assert.Contains("<L-4 L=\"EN\">Demo package</L-4>", written);
            Assert.Contains("<BASE-TYPE-SIZE>8</BASE-TYPE-SIZE>", written);
            // Reading the written text and writing it again gives identical text, so a second
            // round trip adds or loses nothing.
            Assert.Equal(written, Write(Read(written)));
        }

        [Fact]
        public void ShortNameMustMatchThePatternAndBeUniqueAmongSiblings()
        {
            AUTOSAR root = Read(Document);
            IARPackage demo = root.ArPackages.Single();
            // The new package has demo as its parent, so Sub is its sibling. "1st" breaks the
            // short-name pattern because it starts with a digit, and "Sub" is already taken, so
            // both are refused and only "Second" is accepted.
            var other = new ARPackage("Other", (BaseElement)demo);

            Assert.False(other.ShortName.TrySet("1st"));
            Assert.False(other.ShortName.TrySet("Sub"));
            Assert.True(other.ShortName.TrySet("Second"));
            Assert.Equal("Second", other.ShortName.Value);
        }

        [Fact]
        public void PersistedElementsKeepTheirValuesThroughTheMapping()
        {
            // The metadata model must contain a mapping configured for SwBaseType, or
            // MakePersistent could not handle the base type below.
            var model = new SoftwareSystemsMetadataSource().GetModel();
            Assert.Contains(model.Mappings, m => m.ConfiguredType == typeof(SwBaseType));

            AUTOSAR root = Read(Document);
            var baseType = (SwBaseType)root.ArPackages.Single().ArPackages.Single().Elements.Single();
            // The element is made persistent before its values change. The assertions that follow
            // show that values set afterwards are still visible through Value and in the written
            // XML.
            new StateManager(null).MakePersistent(baseType);
            baseType.ShortName.Set("uint16");
            baseType.BaseTypeSize.Set(16);

            Assert.Equal(16, baseType.BaseTypeSize.Value);
            string written = Write(root);
            Assert.Contains("<SHORT-NAME>uint16</SHORT-NAME>", written);
            Assert.Contains("<BASE-TYPE-SIZE>16</BASE-TYPE-SIZE>", written);
        }
    
        [Fact]
        public void CompuMethodTakesALinearScaleWhenItBecomesLinearAndTexttable()
        {
            // Adds a TEXTTABLE compu method CM with one scale that maps the range 0 to 0 to the
            // text Off.
            AUTOSAR root = Read(Document.Replace("<SW-BASE-TYPE>",
                "<COMPU-METHOD><SHORT-NAME>CM</SHORT-NAME><CATEGORY>TEXTTABLE</CATEGORY><COMPU-INTERNAL-TO-PHYS><COMPU-SCALES><COMPU-SCALE>" +
                "<LOWER-LIMIT>0</LOWER-LIMIT><UPPER-LIMIT>0</UPPER-LIMIT><COMPU-CONST><VT>Off</VT></COMPU-CONST></COMPU-SCALE></COMPU-SCALES>" +
                "</COMPU-INTERNAL-TO-PHYS></COMPU-METHOD><SW-BASE-TYPE>"));
            var compuMethod = Assert.IsType<CompuMethod>(ObjectReference.ResolvePath((BaseElement)root.ArPackages.Single(), "/Demo/Sub/CM"));
            Assert.Contains("<VT>Off</VT>", Write(root));

            // Changing the category changes the kind of object behind CompuInternalToPhysProxy to
            // a linear-and-text-table conversion. TrySetNew then replaces the old content, so the
            // Off text disappears and a numerator with the values 0 and 1 is written.
            Assert.True(compuMethod.TrySetCategory("SCALE_LINEAR_AND_TEXTTABLE"));
            IConversionBase conversion = Assert.IsAssignableFrom<ILinearAndTextTableConversion>(compuMethod.CompuInternalToPhysProxy);
            Assert.True(conversion.TrySetNew());

            string written = Write(root);
            Assert.Contains("<CATEGORY>SCALE_LINEAR_AND_TEXTTABLE</CATEGORY>", written);
            Assert.DoesNotContain("<VT>Off</VT>", written);
            Assert.Contains("<COMPU-NUMERATOR><V>0</V><V>1</V></COMPU-NUMERATOR>", written);
        }

        [Fact]
        public void CompositionResolvesItsPrototypesAndRefusesToContainItself()
        {
            // Adds an application component Lifter and a composition Door whose one prototype
            // points to Lifter through TYPE-TREF.
            AUTOSAR root = Read(Document.Replace("<SW-BASE-TYPE>",
                "<APPLICATION-SW-COMPONENT-TYPE><SHORT-NAME>Lifter</SHORT-NAME></APPLICATION-SW-COMPONENT-TYPE>" +
                "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Door</SHORT-NAME><COMPONENTS><SW-COMPONENT-PROTOTYPE><SHORT-NAME>Lifter</SHORT-NAME>" +
                "<TYPE-TREF DEST=\"APPLICATION-SW-COMPONENT-TYPE\">/Demo/Sub/Lifter</TYPE-TREF></SW-COMPONENT-PROTOTYPE></COMPONENTS>" +
                "</COMPOSITION-SW-COMPONENT-TYPE><SW-BASE-TYPE>"));
            var sub = (BaseElement)root.ArPackages.Single().ArPackages.Single();
            var lifter = (ISwComponentType)ObjectReference.ResolvePath(sub, "/Demo/Sub/Lifter");
            var door = Assert.IsType<CompositionSwComponentType>(ObjectReference.ResolvePath(sub, "/Demo/Sub/Door"));
            // The TYPE-TREF is resolved to the very Lifter instance found by path.
            Assert.Same(lifter, door.Components.Single().TypeTref.Value);

            // Adding Door as a component of itself is refused. Adding Lifter a second time is
            // accepted, which gives two components, so repeating a type is allowed.
            Assert.False(door.TryAddNewComponentPrototype(door));
            Assert.True(door.TryAddNewComponentPrototype(lifter));
            Assert.Equal(2, door.Components.Count);
            Assert.Contains("<TYPE-TREF DEST=\"APPLICATION-SW-COMPONENT-TYPE\">/Demo/Sub/Lifter</TYPE-TREF>", Write(root));
        }

        [Fact]
        public void CompositionReachingOneTypeAlongTwoPathsHasNoCircularDefinition()
        {
            // The same Door prototype text goes into both Side and Car, so Car reaches Door
            // directly and again through Side. This forms a diamond, not a cycle.
            const string door = "<SW-COMPONENT-PROTOTYPE><SHORT-NAME>Door</SHORT-NAME><TYPE-TREF DEST=\"COMPOSITION-SW-COMPONENT-TYPE\">/P/Door</TYPE-TREF></SW-COMPONENT-PROTOTYPE>";
            AUTOSAR root = Read(CompositionTests.Ns + "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Door</SHORT-NAME></COMPOSITION-SW-COMPONENT-TYPE>" +
                "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Side</SHORT-NAME><COMPONENTS>" + door + "</COMPONENTS></COMPOSITION-SW-COMPONENT-TYPE>" +
                "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Car</SHORT-NAME><COMPONENTS>" + door +
                "<SW-COMPONENT-PROTOTYPE><SHORT-NAME>Side</SHORT-NAME><TYPE-TREF DEST=\"COMPOSITION-SW-COMPONENT-TYPE\">/P/Side</TYPE-TREF></SW-COMPONENT-PROTOTYPE>" +
                "</COMPONENTS></COMPOSITION-SW-COMPONENT-TYPE>" + CompositionTests.End);
            var car = (CompositionSwComponentType)ObjectReference.ResolvePath(root, "/P/Car");

            // For this diamond with no cycle, the check returns true.
            Assert.True(car.CheckForCircularDefinitions());
        }

        [Fact]
        public void DeepCopyKeepsTheOrderOfMixedValues()
        {
            // The order is mixed: numeric 1, text Two, then numeric 3. A copy that grouped the
            // values by kind would change that order.
            const string values = "<SW-VALUES-PHYS><V>1</V><VT>Two</VT><V>3</V></SW-VALUES-PHYS>";
            AUTOSAR root = Read(CompositionTests.Ns + "<CONSTANT-SPECIFICATION><SHORT-NAME>C</SHORT-NAME><VALUE-SPEC><APPLICATION-VALUE-SPECIFICATION>" +
                "<CATEGORY>VAL_BLK</CATEGORY><SW-VALUE-CONT><SW-ARRAYSIZE><V>3</V></SW-ARRAYSIZE>" + values + "</SW-VALUE-CONT>" +
                "</APPLICATION-VALUE-SPECIFICATION></VALUE-SPEC></CONSTANT-SPECIFICATION>" + CompositionTests.End);
            var package = root.ArPackages.Single();
            // The protocol starts as null and is passed by reference, so DeepCopy can supply its
            // own.
            ICloneProtocol protocol = null;
            var copy = ((BaseElement)package.Elements.Single()).DeepCopy<BaseElement>(ref protocol, package);

            // The copy, written on its own, keeps the original order of V and VT.
            Assert.Contains(values, WriteFragment(copy));
        }

        [Fact]
        public void DataDependencyArgsAndGenericAxisDescriptionAreReadFromInsideTheirElementAndTheArgsCopiedWithTheInterface()
        {
            // Two references to MC data instances, under different tags, that must stay together
            // inside SW-DATA-DEPENDENCY-ARGS.
            const string offset = "<MC-DATA-INSTANCE-REF DEST=\"MC-DATA-INSTANCE\">/P/Mc/Offset</MC-DATA-INSTANCE-REF>";
            const string raw = "<MC-DATA-INSTANCE-VAR-REF DEST=\"MC-DATA-INSTANCE\">/P/Mc/Raw</MC-DATA-INSTANCE-VAR-REF>";
            // A description inside the axis type, which must be read from within
            // SW-GENERIC-AXIS-DESC.
            const string description = "<SW-GENERIC-AXIS-DESC><P><L-1 L=\"EN\">Engine speed axis</L-1></P></SW-GENERIC-AXIS-DESC>";
            AUTOSAR root = Read(CompositionTests.Ns + "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>SRI</SHORT-NAME><DATA-ELEMENTS><VARIABLE-DATA-PROTOTYPE>" +
                "<SHORT-NAME>Position</SHORT-NAME><SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS><SW-DATA-DEF-PROPS-CONDITIONAL><SW-DATA-DEPENDENCY>" +
                "<SW-DATA-DEPENDENCY-FORMULA>2*x</SW-DATA-DEPENDENCY-FORMULA><SW-DATA-DEPENDENCY-ARGS>" + offset + raw + "</SW-DATA-DEPENDENCY-ARGS>" +
                "</SW-DATA-DEPENDENCY></SW-DATA-DEF-PROPS-CONDITIONAL></SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></VARIABLE-DATA-PROTOTYPE></DATA-ELEMENTS>" +
                "</SENDER-RECEIVER-INTERFACE><SW-AXIS-TYPE><SHORT-NAME>RpmAxis</SHORT-NAME>" + description + "</SW-AXIS-TYPE><SWC-IMPLEMENTATION>" +
                "<SHORT-NAME>Mc</SHORT-NAME><MC-SUPPORT><MC-VARIABLE-INSTANCES><MC-DATA-INSTANCE><SHORT-NAME>Offset</SHORT-NAME></MC-DATA-INSTANCE>" +
                "<MC-DATA-INSTANCE><SHORT-NAME>Raw</SHORT-NAME></MC-DATA-INSTANCE></MC-VARIABLE-INSTANCES></MC-SUPPORT></SWC-IMPLEMENTATION>" + CompositionTests.End);
            // Both references come back inside the args element in their original order, showing
            // they were read as part of it.
            Assert.Contains("<SW-DATA-DEPENDENCY-ARGS>" + offset + raw + "</SW-DATA-DEPENDENCY-ARGS>", Write(root));
            Assert.Contains(description, Write(root));

            // The copy made for the system extract carries the dependency args with it.
            var copy = (SenderReceiverInterface)((SenderReceiverInterface)root.ArPackages.Single().Elements.First()).DeepCopyForSystemExtract();
            Assert.Contains("<SW-DATA-DEPENDENCY-ARGS>" + offset + raw + "</SW-DATA-DEPENDENCY-ARGS>", WriteFragment(copy));
            // Walks from the copied interface down to its args: data element, data-def props,
            // first variant, dependency, args.
            var args = (SwDataDependencyArgs)((SwDataDependency)((VariableDataPrototype)copy.DataElements.Single()).SwDataDefProps.Value.SwDataDefPropsVariants.Single().SwDataDependency.Value).SwDataDependencyArgs.Value;
            // Removing the first reference from the copy's list removes Offset from the copy's
            // output, so the writer reads the live list.
            args.McDataInstanceRef.Remove(args.McDataInstanceRef.First());
            Assert.Contains("<SW-DATA-DEPENDENCY-ARGS>" + raw + "</SW-DATA-DEPENDENCY-ARGS>", WriteFragment(copy));
        }

        [Fact]
        public void DltEcuStateFunctionInhibitionAndTimeBaseNeedsOfAServiceDependencyAreWrittenBack()
        {
            // Builds four service dependencies, one per needs tag. For example, index 1 gives D1,
            // which holds ECU-STATE-MGR-USER-NEEDS named N1.
            string dependencies = string.Concat(new[] { "DLT-USER-NEEDS", "ECU-STATE-MGR-USER-NEEDS", "FUNCTION-INHIBITION-NEEDS", "SYNC-TIME-BASE-MGR-USER-NEEDS" }.Select((tag, i) =>
                "<SWC-SERVICE-DEPENDENCY><SHORT-NAME>D" + i + "</SHORT-NAME><SERVICE-NEEDS><" + tag + "><SHORT-NAME>N" + i + "</SHORT-NAME></" + tag + "></SERVICE-NEEDS></SWC-SERVICE-DEPENDENCY>"));
            AUTOSAR root = Read(CompositionTests.Ns + "<APPLICATION-SW-COMPONENT-TYPE><SHORT-NAME>Swc</SHORT-NAME><INTERNAL-BEHAVIORS><SWC-INTERNAL-BEHAVIOR>" +
                "<SHORT-NAME>Ib</SHORT-NAME><SERVICE-DEPENDENCYS>" + dependencies + "</SERVICE-DEPENDENCYS></SWC-INTERNAL-BEHAVIOR></INTERNAL-BEHAVIORS>" +
                "</APPLICATION-SW-COMPONENT-TYPE>" + CompositionTests.End);

            Assert.Contains(dependencies, Write(root));
        }

        [Fact]
        public void ACommentBetweenTwoItemsOfAListIsPassedOver()
        {
            // XML comments sit between two OPTION items and between two AUDIENCE items.
            AUTOSAR root = Read(CompositionTests.Ns + "<SW-ADDR-METHOD><SHORT-NAME>VAR_FAST</SHORT-NAME><OPTIONS><OPTION>NEAR</OPTION><!-- zero page -->" +
                "<OPTION>CLEARED</OPTION></OPTIONS></SW-ADDR-METHOD><APPLICATION-SW-COMPONENT-TYPE><SHORT-NAME>Swc</SHORT-NAME><INTERNAL-BEHAVIORS>" +
                "<SWC-INTERNAL-BEHAVIOR><SHORT-NAME>Ib</SHORT-NAME><SERVICE-DEPENDENCYS><SWC-SERVICE-DEPENDENCY><SHORT-NAME>D</SHORT-NAME><SERVICE-NEEDS>" +
                "<DIAGNOSTIC-VALUE-NEEDS><SHORT-NAME>N</SHORT-NAME><AUDIENCES><AUDIENCE>MANUFACTURING</AUDIENCE><!-- and -->" +
                "<AUDIENCE>SUPPLIER</AUDIENCE></AUDIENCES></DIAGNOSTIC-VALUE-NEEDS></SERVICE-NEEDS></SWC-SERVICE-DEPENDENCY></SERVICE-DEPENDENCYS>" +
                "</SWC-INTERNAL-BEHAVIOR></INTERNAL-BEHAVIORS></APPLICATION-SW-COMPONENT-TYPE>" + CompositionTests.End);

            string written = Write(root);
            // Both items of each list survive and the comments are dropped, so reading carried on
            // past the comment.
            Assert.Contains("<OPTIONS><OPTION>NEAR</OPTION><OPTION>CLEARED</OPTION></OPTIONS>", written);
            Assert.Contains("<AUDIENCES><AUDIENCE>MANUFACTURING</AUDIENCE><AUDIENCE>SUPPLIER</AUDIENCE></AUDIENCES>", written);
        }

        [Fact]
        public void ScaleConstraintWithoutValidityIsWrittenWithoutIt()
        {
            // The first constraint has no VALIDITY attribute and the second has NOT-AVAILABLE. The
            // output must keep that exact difference and add no attribute to the first.
            const string constraints = "<SCALE-CONSTRS><SCALE-CONSTR><SHORT-LABEL>Normal</SHORT-LABEL></SCALE-CONSTR>" +
                "<SCALE-CONSTR VALIDITY=\"NOT-AVAILABLE\"><SHORT-LABEL>Off</SHORT-LABEL></SCALE-CONSTR></SCALE-CONSTRS>";
            AUTOSAR root = Read(CompositionTests.Ns + "<DATA-CONSTR><SHORT-NAME>DC</SHORT-NAME><DATA-CONSTR-RULES><DATA-CONSTR-RULE><PHYS-CONSTRS>" +
                constraints + "</PHYS-CONSTRS></DATA-CONSTR-RULE></DATA-CONSTR-RULES></DATA-CONSTR>" + CompositionTests.End);

            Assert.Contains(constraints, Write(root));
        }

        [Fact]
        public void InlineElementsOfALongNameAndADescAreWrittenBackWithTheirAttributesAndChildren()
        {
            // A long name with inline E, TT and IE elements, and a description with an XREF, each
            // with its attributes and child elements, inside mixed text.
            const string text = "<LONG-NAME><L-4 L=\"EN\">Demo <E TYPE=\"BOLD\">package</E> in <TT TYPE=\"CODE\">Demo</TT><IE><L-2 L=\"EN\">demo</L-2></IE></L-4></LONG-NAME>" +
                "<DESC><L-2 L=\"EN\">See <XREF><LABEL-1>the type</LABEL-1><REFERRABLE-REF DEST=\"SW-BASE-TYPE\">/Demo/Sub/uint8</REFERRABLE-REF></XREF>.</L-2></DESC>";
            // The plain long name in Document is swapped for this richer text.
            AUTOSAR root = Read(Document.Replace("<LONG-NAME><L-4 L=\"EN\">Demo package</L-4></LONG-NAME>", text));

            Assert.Contains(text, Write(root));
        }

        [Fact]
        public void AnElementWithChildrenItsClassDoesNotReadIsLeftWholeAndItsParentReadsOn()
        {
            // Content after the RESOURCE-CONSUMPTION element, which must still be read once that
            // element has been passed over.
            const string after = "<SW-VERSION>2.0.0</SW-VERSION><VENDOR-ID>42</VENDOR-ID>";
            AUTOSAR root = Read(CompositionTests.Ns + "<SWC-IMPLEMENTATION><SHORT-NAME>Impl</SHORT-NAME><RESOURCE-CONSUMPTION><SHORT-NAME>Rc</SHORT-NAME>" +
                "<MEMORY-USAGES><MEMORY-USAGE><SHORT-NAME>Mu</SHORT-NAME></MEMORY-USAGE></MEMORY-USAGES></RESOURCE-CONSUMPTION>" + after + "</SWC-IMPLEMENTATION>" + CompositionTests.End);
            // RESOURCE-CONSUMPTION is written back whole, and the version and vendor id follow it
            // directly.
            Assert.Contains("</RESOURCE-CONSUMPTION>" + after, Write(root));
        }

        [Fact]
        public void ContentOfALaterReleaseIsPassedOverAndThePortsAndRecordsReadOn()
        {
            // The com specs and record field that must survive. The FIELD-SENDER,
            // PERSISTENCY-DATA-REQUIRED and NOT-AVAILABLE entries placed before them in the input
            // are expected to be absent from the output.
            const string provided = "<NONQUEUED-SENDER-COM-SPEC><DATA-ELEMENT-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/SRI/Speed</DATA-ELEMENT-REF></NONQUEUED-SENDER-COM-SPEC>";
            const string required = "<NONQUEUED-RECEIVER-COM-SPEC><DATA-ELEMENT-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/SRI/Speed</DATA-ELEMENT-REF><HANDLE-TIMEOUT-TYPE>NONE</HANDLE-TIMEOUT-TYPE></NONQUEUED-RECEIVER-COM-SPEC>";
            const string field = "<NUMERICAL-VALUE-SPECIFICATION><VALUE>1</VALUE></NUMERICAL-VALUE-SPECIFICATION>";
            string input = CompositionTests.Ns + "<APPLICATION-SW-COMPONENT-TYPE><SHORT-NAME>Swc</SHORT-NAME><PORTS>" +
                "<P-PORT-PROTOTYPE><SHORT-NAME>P</SHORT-NAME><PROVIDED-COM-SPECS><FIELD-SENDER-COM-SPEC><DATA-ELEMENT-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/SRI/Speed</DATA-ELEMENT-REF>" +
                "</FIELD-SENDER-COM-SPEC>" + provided + "</PROVIDED-COM-SPECS><PROVIDED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/P/SRI</PROVIDED-INTERFACE-TREF></P-PORT-PROTOTYPE>" +
                "<R-PORT-PROTOTYPE><SHORT-NAME>R</SHORT-NAME><REQUIRED-COM-SPECS><PERSISTENCY-DATA-REQUIRED-COM-SPEC><DATA-ELEMENT-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/SRI/Speed</DATA-ELEMENT-REF>" +
                "</PERSISTENCY-DATA-REQUIRED-COM-SPEC>" + required + "</REQUIRED-COM-SPECS><REQUIRED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/P/SRI</REQUIRED-INTERFACE-TREF></R-PORT-PROTOTYPE>" +
                "</PORTS></APPLICATION-SW-COMPONENT-TYPE>" +
                "<CONSTANT-SPECIFICATION><SHORT-NAME>C</SHORT-NAME><VALUE-SPEC><RECORD-VALUE-SPECIFICATION><FIELDS><NOT-AVAILABLE-VALUE-SPECIFICATION><DEFAULT-PATTERN>0</DEFAULT-PATTERN>" +
                "</NOT-AVAILABLE-VALUE-SPECIFICATION>" + field + "</FIELDS></RECORD-VALUE-SPECIFICATION></VALUE-SPEC></CONSTANT-SPECIFICATION>" + CompositionTests.End;

            // Reading runs on a task with a 30-second limit, so a read that never finishes fails
            // the test instead of hanging it.
            var reading = Task.Run(() => Read(input));
            Assert.True(reading.Wait(TimeSpan.FromSeconds(30)));
            // Result is taken only after Wait has returned true.
            string written = Write(reading.Result);
            Assert.Contains("<PROVIDED-COM-SPECS>" + provided + "</PROVIDED-COM-SPECS><PROVIDED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/P/SRI</PROVIDED-INTERFACE-TREF>", written);
            Assert.Contains("<REQUIRED-COM-SPECS>" + required + "</REQUIRED-COM-SPECS><REQUIRED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/P/SRI</REQUIRED-INTERFACE-TREF>", written);
            Assert.Contains("<FIELDS>" + field + "</FIELDS>", written);
        }

        [Fact]
        public void ComparisonVariablesAreReadEachFromItsOwnTag()
        {
            // One variable reference used three times: twice as comparison variables and once as
            // the host variable.
            const string variable = "<AUTOSAR-VARIABLE><AUTOSAR-VARIABLE-IREF><PORT-PROTOTYPE-REF DEST=\"R-PORT-PROTOTYPE\">/P/Swc/R</PORT-PROTOTYPE-REF>" +
                "<TARGET-DATA-PROTOTYPE-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/SRI/Speed</TARGET-DATA-PROTOTYPE-REF></AUTOSAR-VARIABLE-IREF></AUTOSAR-VARIABLE>";
            // A reader that mixed up the two tags would move one variable into the other list, and
            // the written text would no longer match.
            const string props = "<SW-COMPARISON-VARIABLES>" + variable + variable + "</SW-COMPARISON-VARIABLES><SW-HOST-VARIABLE>" + variable + "</SW-HOST-VARIABLE>";
            AUTOSAR root = Read(CompositionTests.Ns + "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>SRI</SHORT-NAME><DATA-ELEMENTS><VARIABLE-DATA-PROTOTYPE>" +
                "<SHORT-NAME>Speed</SHORT-NAME><SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS><SW-DATA-DEF-PROPS-CONDITIONAL>" + props +
                "</SW-DATA-DEF-PROPS-CONDITIONAL></SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS></VARIABLE-DATA-PROTOTYPE></DATA-ELEMENTS></SENDER-RECEIVER-INTERFACE>" + CompositionTests.End);
            Assert.Contains(props, Write(root));
        }

        [Fact]
        public void AValueGroupKeepsItsLabelValuesAndNestedGroups()
        {
            // A value group with a label, two V values, a VT value and a nested group, followed by
            // a VF value outside the group. Both the nesting and the order must be written back.
            const string values = "<SW-VALUES-PHYS><VG><LABEL><L-4 L=\"EN\">Row</L-4></LABEL><V>1</V><V>2</V><VT>three</VT><VG><V>4</V><V>5</V></VG></VG><VF>6</VF></SW-VALUES-PHYS>";
            AUTOSAR root = Read(CompositionTests.Ns + "<CONSTANT-SPECIFICATION><SHORT-NAME>C</SHORT-NAME><VALUE-SPEC><APPLICATION-VALUE-SPECIFICATION>" +
                "<SW-VALUE-CONT>" + values + "</SW-VALUE-CONT></APPLICATION-VALUE-SPECIFICATION></VALUE-SPEC></CONSTANT-SPECIFICATION>" + CompositionTests.End);
            Assert.Contains(values, Write(root));
        }

        [Fact]
        public void ASelfClosingRecordLayoutGroupIsKeptAndTheGroupHoldingItReadsOn()
        {
            // A self-closing group appears once as the top group of Empty and once nested in
            // Outer. In Outer, the reference after the empty group must still be read.
            const string layouts = "<SW-RECORD-LAYOUT><SHORT-NAME>Empty</SHORT-NAME><SW-RECORD-LAYOUT-GROUP /></SW-RECORD-LAYOUT>" +
                "<SW-RECORD-LAYOUT><SHORT-NAME>Outer</SHORT-NAME><SW-RECORD-LAYOUT-GROUP><SW-RECORD-LAYOUT-GROUP />" +
                "<SW-RECORD-LAYOUT-REF DEST=\"SW-RECORD-LAYOUT\">/P/Empty</SW-RECORD-LAYOUT-REF></SW-RECORD-LAYOUT-GROUP></SW-RECORD-LAYOUT>";
            Assert.Contains(layouts, Write(Read(CompositionTests.Ns + layouts + CompositionTests.End)));
        }

        [Fact]
        public void ClassicContentOfEveryRegisteredElementClassIsPersistedAndWrittenBackAsItWasRead()
        {
            // A resource file meant to hold classic content for the element classes the model
            // registers.
            string input = CompositionTests.Resource("classic-entities.arxml");
            AUTOSAR root = Read(input);
            var stateManager = new StateManager(null);
            // An explicit stack drives a depth-first walk over Children, so every element under
            // the root is made persistent before the model is written.
            var pending = new System.Collections.Generic.Stack<BaseElement>(new BaseElement[] { root });
            while (pending.Count > 0)
            {
                BaseElement element = pending.Pop();
                stateManager.MakePersistent(element);
                foreach (BaseElement child in element.Children)
                {
                    pending.Push(child);
                }
            }

            // Both sides are parsed and only their root elements are compared. This ignores the
            // XML declaration and any whitespace between elements that the parser drops.
            Assert.Equal(XDocument.Parse(input).Root.ToString(), XDocument.Parse(Write(root)).Root.ToString());
        }
}
}
