/*
 * Holds the shared ARXML fragments and the read and write helpers that the other test classes
 * import with using static, plus two composition tests. Read builds an AutosarProjectFile from a
 * string, and Write serializes it back through an XmlWriter. Written normalizes that output, and
 * Resource loads embedded text. Model puts a sender-receiver interface and two component types
 * into package P, along with a Top composition that links them with one assembly connector and an
 * Outer composition that contains Top. The tests check reference resolution and round-tripping,
 * then the check results for nesting and for connectors.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.Core;
using Xunit;

namespace torneTec.ZalmeRa.Tests
{
    public class CompositionTests
    {
        /// <summary>
        /// Ns opens the root with the r4.0 namespace and package P, leaving ELEMENTS open, so every
        /// fragment placed after it gets the path /P/&lt;short name&gt;. End closes the four
        /// elements Ns leaves open.
        /// </summary>
        internal const string Ns = "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES><AR-PACKAGE><SHORT-NAME>P</SHORT-NAME><ELEMENTS>";
        internal const string End = "</ELEMENTS></AR-PACKAGE></AR-PACKAGES></AUTOSAR>";

        private const string Interface =
            "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>SRI</SHORT-NAME><DATA-ELEMENTS><VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Speed</SHORT-NAME>" +
            "</VARIABLE-DATA-PROTOTYPE></DATA-ELEMENTS></SENDER-RECEIVER-INTERFACE>";

        private const string Components =
            "<COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE><SHORT-NAME>Sender</SHORT-NAME><PORTS><P-PORT-PROTOTYPE><SHORT-NAME>Out</SHORT-NAME>" +
            "<PROVIDED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/P/SRI</PROVIDED-INTERFACE-TREF></P-PORT-PROTOTYPE></PORTS></COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE>" +
            "<COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE><SHORT-NAME>Receiver</SHORT-NAME><PORTS><R-PORT-PROTOTYPE><SHORT-NAME>In</SHORT-NAME>" +
            "<REQUIRED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/P/SRI</REQUIRED-INTERFACE-TREF></R-PORT-PROTOTYPE></PORTS></COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE>";

        /// <summary>
        /// The connector refers to prototypes by their path inside the composition (/P/Top/S). It
        /// refers to ports by the path of the component type that owns them (/P/Sender/Out).
        /// </summary>
        private const string Top =
            "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Top</SHORT-NAME><COMPONENTS>" +
            "<SW-COMPONENT-PROTOTYPE><SHORT-NAME>S</SHORT-NAME><TYPE-TREF DEST=\"COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE\">/P/Sender</TYPE-TREF></SW-COMPONENT-PROTOTYPE>" +
            "<SW-COMPONENT-PROTOTYPE><SHORT-NAME>R</SHORT-NAME><TYPE-TREF DEST=\"COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE\">/P/Receiver</TYPE-TREF></SW-COMPONENT-PROTOTYPE>" +
            "</COMPONENTS><CONNECTORS><ASSEMBLY-SW-CONNECTOR><SHORT-NAME>C</SHORT-NAME>" +
            "<PROVIDER-IREF><CONTEXT-COMPONENT-REF DEST=\"SW-COMPONENT-PROTOTYPE\">/P/Top/S</CONTEXT-COMPONENT-REF>" +
            "<TARGET-P-PORT-REF DEST=\"P-PORT-PROTOTYPE\">/P/Sender/Out</TARGET-P-PORT-REF></PROVIDER-IREF>" +
            "<REQUESTER-IREF><CONTEXT-COMPONENT-REF DEST=\"SW-COMPONENT-PROTOTYPE\">/P/Top/R</CONTEXT-COMPONENT-REF>" +
            "<TARGET-R-PORT-REF DEST=\"R-PORT-PROTOTYPE\">/P/Receiver/In</TARGET-R-PORT-REF></REQUESTER-IREF>" +
            "</ASSEMBLY-SW-CONNECTOR></CONNECTORS></COMPOSITION-SW-COMPONENT-TYPE>";

        /// <summary>
        /// Outer holds a prototype of Top, which gives the second test a cycle to detect when Top
        /// is asked to take Outer.
        /// </summary>
        private const string Outer =
            "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Outer</SHORT-NAME><COMPONENTS><SW-COMPONENT-PROTOTYPE><SHORT-NAME>T</SHORT-NAME>" +
            "<TYPE-TREF DEST=\"COMPOSITION-SW-COMPONENT-TYPE\">/P/Top</TYPE-TREF></SW-COMPONENT-PROTOTYPE></COMPONENTS></COMPOSITION-SW-COMPONENT-TYPE>";

        internal const string Model = Ns + Interface + Components + Top + Outer + End;

        /// <summary>
        /// The file is named test.arxml and gets a factory that builds its Autosar root before the
        /// parsed XML is read into it.
        /// </summary>
        internal static AutosarProjectFile Read(string xml)
        {
            var file = new AutosarProjectFile("test.arxml", f => new Autosar(f));
            file.Read(XDocument.Parse(xml), false);
            return file;
        }

        /// <summary>
        /// The writer is disposed before ToString, so its buffered output is flushed into the
        /// StringBuilder first.
        /// </summary>
        internal static string Write(AutosarProjectFile file)
        {
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text))
            {
                file.Write(writer);
            }

            return text.ToString();
        }

        /// <summary>
        /// Reparsing and printing only the root element without formatting drops the XML
        /// declaration and yields single-line text.
        /// </summary>
        internal static string Written(AutosarProjectFile file)
        {
            return XDocument.Parse(Write(file)).Root.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// name must be the full manifest resource name of this test assembly. An unknown name
        /// yields a null stream, and the StreamReader constructor throws on it.
        /// </summary>
        internal static string Resource(string name)
        {
            using (var reader = new StreamReader(typeof(CompositionTests).Assembly.GetManifestResourceStream(name)))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void CompositionResolvesItsPrototypesPortsAndConnectorAndWritesThemBack()
        {
            AutosarProjectFile file = Read(Model);

            var top = Assert.IsType<CompositionSwComponentType>(file.FindElementByPath("/P/Top"));
            var sender = file.FindElementByPath("/P/Sender");
            // S is listed first in Top, so the first prototype's type reference is expected to
            // resolve to the very Sender object found by path.
            Assert.Same(sender, top.Components.First().TypeTref.Value);
            var port = Assert.IsAssignableFrom<IPPortPrototype>(file.FindElementByPath("/P/Sender/Out"));
            Assert.Same(file.FindElementByPath("/P/SRI"), port.ProvidedInterfaceTref.Value);
            var connector = Assert.IsType<AssemblySwConnector>(top.Connectors.Single());
            Assert.Same(port, connector.ProviderIref.Value.TargetPPortRef.Value);
            // A check result converts to bool, and true means the connector's basic properties
            // pass.
            Assert.True((bool)connector.CheckThisBasicProperties());
            var messages = new List<RawMessage>();
            // CheckCompatibility adds its findings to messages, so true together with an empty
            // list means no problem was found.
            Assert.True(connector.CheckCompatibility(messages));
            Assert.Empty(messages);

            string written = Write(file);
            Assert.Contains("<TARGET-R-PORT-REF DEST=\"R-PORT-PROTOTYPE\">/P/Receiver/In</TARGET-R-PORT-REF>", written);
            // Writing, reading the written text and writing again must give identical text.
            Assert.Equal(written, Write(Read(written)));
        }

        [Fact]
        public void CompositionRefusesCircularNestingAndIncompleteOrMismatchedConnectors()
        {
            // Half has only a provider side. Wrong has both sides, but its provider context is
            // prototype R, of type Receiver, while its target port is Sender's Out.
            const string bad =
                "<ASSEMBLY-SW-CONNECTOR><SHORT-NAME>Half</SHORT-NAME><PROVIDER-IREF><CONTEXT-COMPONENT-REF DEST=\"SW-COMPONENT-PROTOTYPE\">/P/Top/S" +
                "</CONTEXT-COMPONENT-REF><TARGET-P-PORT-REF DEST=\"P-PORT-PROTOTYPE\">/P/Sender/Out</TARGET-P-PORT-REF></PROVIDER-IREF></ASSEMBLY-SW-CONNECTOR>" +
                "<ASSEMBLY-SW-CONNECTOR><SHORT-NAME>Wrong</SHORT-NAME><PROVIDER-IREF><CONTEXT-COMPONENT-REF DEST=\"SW-COMPONENT-PROTOTYPE\">/P/Top/R" +
                "</CONTEXT-COMPONENT-REF><TARGET-P-PORT-REF DEST=\"P-PORT-PROTOTYPE\">/P/Sender/Out</TARGET-P-PORT-REF></PROVIDER-IREF>" +
                "<REQUESTER-IREF><CONTEXT-COMPONENT-REF DEST=\"SW-COMPONENT-PROTOTYPE\">/P/Top/R</CONTEXT-COMPONENT-REF>" +
                "<TARGET-R-PORT-REF DEST=\"R-PORT-PROTOTYPE\">/P/Receiver/In</TARGET-R-PORT-REF></REQUESTER-IREF></ASSEMBLY-SW-CONNECTOR>";
            // The bad connectors are inserted before </CONNECTORS>, so they join the existing
            // connector C inside Top.
            AutosarProjectFile file = Read(Model.Replace("</CONNECTORS>", bad + "</CONNECTORS>"));
            var top = (CompositionSwComponentType)file.FindElementByPath("/P/Top");
            var outer = (ICompositionSwComponentType)file.FindElementByPath("/P/Outer");

            Assert.True((bool)top.CheckAddNewComponentPrototype((ISwComponentType)file.FindElementByPath("/P/Sender")));
            // Checking Top against itself is expected to fail with message 1227.
            Assert.Equal(1227, top.CheckCircularDefinition(top).Message?.MessageId);
            // Outer already contains Top, so adding Outer to Top would close a loop and fails with
            // the same message 1227.
            Assert.Equal(1227, top.CheckAddNewComponentPrototype(outer).Message?.MessageId);
            // The reverse direction is allowed, because Top does not contain Outer.
            Assert.True((bool)((CompositionSwComponentType)outer).CheckAddNewComponentPrototype(top));

            // The connector with only a provider side fails its basic check with message 1697.
            Assert.Equal(1697, ((AssemblySwConnector)file.FindElementByPath("/P/Top/Half")).CheckThisBasicProperties().Message?.MessageId);
            // The connector whose provider context and port belong to different components fails
            // with message 1183.
            Assert.Equal(1183, ((AssemblySwConnector)file.FindElementByPath("/P/Top/Wrong")).CheckThisBasicProperties().Message?.MessageId);
        }
    }
}
