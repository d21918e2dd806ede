/*
 * Tests a model read from two ARXML files that share one root. Each file must write back exactly
 * its own part, including elements split across both files and unknown elements. ReadTwo builds
 * every pair and checks that both files round-trip unchanged. The tests then move a prototype
 * between files, copy a split composition, or re-read one file, and check what each file writes.
 */
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using Xunit;

namespace torneTec.ZalmeRa.Tests
{
    public class SplitFileTests
    {
        /// <summary>
        /// Prototypes of the Sensor and Dimmer types. The asserts search the written output for
        /// them, back to back, as literal text.
        /// </summary>
        private const string Sens =
            "<SW-COMPONENT-PROTOTYPE><SHORT-NAME>Sens</SHORT-NAME><TYPE-TREF DEST=\"COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE\">/P/Sensor</TYPE-TREF></SW-COMPONENT-PROTOTYPE>";

        private const string Dim =
            "<SW-COMPONENT-PROTOTYPE><SHORT-NAME>Dim</SHORT-NAME><TYPE-TREF DEST=\"COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE\">/P/Dimmer</TYPE-TREF></SW-COMPONENT-PROTOTYPE>";

        /// <summary>
        /// The first file. It defines the interface, the Sensor type with its provided port Out,
        /// and the Cabin composition containing only Sens.
        /// </summary>
        private const string A = CompositionTests.Ns +
            "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>SRI</SHORT-NAME></SENDER-RECEIVER-INTERFACE>" +
            "<COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE><SHORT-NAME>Sensor</SHORT-NAME><PORTS><P-PORT-PROTOTYPE><SHORT-NAME>Out</SHORT-NAME>" +
            "<PROVIDED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/P/SRI</PROVIDED-INTERFACE-TREF></P-PORT-PROTOTYPE></PORTS></COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE>" +
            "<COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE><SHORT-NAME>Light</SHORT-NAME></COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE>" +
            "<COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE><SHORT-NAME>Heater</SHORT-NAME></COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE>" +
            "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Cabin</SHORT-NAME><CATEGORY>CAB</CATEGORY><COMPONENTS>" + Sens +
            "</COMPONENTS></COMPOSITION-SW-COMPONENT-TYPE>" + CompositionTests.End;

        /// <summary>
        /// The second file. It holds the other part of Cabin: Dim plus connector C, which joins
        /// Sens/Out from the first file to Dim/In. It also defines Dimmer, so references cross
        /// between the two files in both directions.
        /// </summary>
        private const string B = CompositionTests.Ns +
            "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Cabin</SHORT-NAME><COMPONENTS>" + Dim + "</COMPONENTS>" +
            "<CONNECTORS><ASSEMBLY-SW-CONNECTOR><SHORT-NAME>C</SHORT-NAME>" +
            "<PROVIDER-IREF><CONTEXT-COMPONENT-REF DEST=\"SW-COMPONENT-PROTOTYPE\">/P/Cabin/Sens</CONTEXT-COMPONENT-REF>" +
            "<TARGET-P-PORT-REF DEST=\"P-PORT-PROTOTYPE\">/P/Sensor/Out</TARGET-P-PORT-REF></PROVIDER-IREF>" +
            "<REQUESTER-IREF><CONTEXT-COMPONENT-REF DEST=\"SW-COMPONENT-PROTOTYPE\">/P/Cabin/Dim</CONTEXT-COMPONENT-REF>" +
            "<TARGET-R-PORT-REF DEST=\"R-PORT-PROTOTYPE\">/P/Dimmer/In</TARGET-R-PORT-REF></REQUESTER-IREF>" +
            "</ASSEMBLY-SW-CONNECTOR></CONNECTORS></COMPOSITION-SW-COMPONENT-TYPE>" +
            "<COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE><SHORT-NAME>Dimmer</SHORT-NAME><PORTS><R-PORT-PROTOTYPE><SHORT-NAME>In</SHORT-NAME>" +
            "<REQUIRED-INTERFACE-TREF DEST=\"SENDER-RECEIVER-INTERFACE\">/P/SRI</REQUIRED-INTERFACE-TREF></R-PORT-PROTOTYPE></PORTS></COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE>" +
            CompositionTests.End;

        /// <summary>
        /// Builds a file holding constant /P/C, whose array contains one not-available value with a
        /// variation point label and a default pattern. Two calls give two files with the same
        /// constant path and different contents.
        /// </summary>
        private static string NotAvailable(string label, string pattern) =>
            CompositionTests.Ns + "<CONSTANT-SPECIFICATION><SHORT-NAME>C</SHORT-NAME><VALUE-SPEC><ARRAY-VALUE-SPECIFICATION><ELEMENTS>" +
            "<NOT-AVAILABLE-VALUE-SPECIFICATION><VARIATION-POINT><SHORT-LABEL>" + label + "</SHORT-LABEL></VARIATION-POINT>" +
            "<DEFAULT-PATTERN>" + pattern + "</DEFAULT-PATTERN></NOT-AVAILABLE-VALUE-SPECIFICATION></ELEMENTS></ARRAY-VALUE-SPECIFICATION></VALUE-SPEC>" +
            "</CONSTANT-SPECIFICATION>" + CompositionTests.End;

        /// <summary>
        /// Returns both files after proving each one writes back its input unchanged. Later asserts
        /// about moved or copied parts can then be read against that known starting point.
        /// </summary>
        private static (AutosarProjectFile, AutosarProjectFile) ReadTwo(string first, string second)
        {
            var a = CompositionTests.Read(first);
            // The second file's resolver returns the first file's root, so elements in b are
            // merged into the model that a already holds instead of starting a separate tree.
            var b = new AutosarProjectFile("b.arxml", f => a.Root);
            b.Read(XDocument.Parse(second), false);

            Assert.Equal(first, CompositionTests.Written(a));
            Assert.Equal(second, CompositionTests.Written(b));
            return (a, b);
        }

        [Fact]
        public void ValueSpecificationsSplitOverTwoFilesAreWrittenBackEachToItsFile()
        {
            ReadTwo(NotAvailable("NA1", "5"), NotAvailable("NA2", "7"));
        }

        [Fact]
        public void ModelReadFromTwoFilesWritesEachFilesPartBackToThatFileAndMovesAPrototypeBetweenThem()
        {
            var (a, b) = ReadTwo(A, B);

            var sens = (ISplittable)a.FindElementByPath("/P/Cabin/Sens");
            // Sens lives only in a, so moving it with this argument order is refused. For Dim,
            // which lives in b, the same order succeeds and moves it into a.
            Assert.False((bool)sens.CanMoveToAutosarProjectFile(b, a));
            ((ISplittable)a.FindElementByPath("/P/Cabin/Dim")).MoveToAutosarProjectFile(b, a);
            // After the move, Dim is written in a directly after Sens and no longer appears in b.
            Assert.Contains(Sens + Dim, CompositionTests.Written(a));
            Assert.DoesNotContain("Dim</SHORT-NAME>", CompositionTests.Written(b));
        }

        [Fact]
        public void CopiesOfACompositionSplitOverTwoFilesAreWrittenWithItsPrototypesAndConnectorAndReadAgainSo()
        {
            // The replaced ending adds an empty Copies package after /P, so that /Copies resolves
            // as a copy target.
            var (a, b) = ReadTwo(A.Replace(CompositionTests.End, "</ELEMENTS></AR-PACKAGE><AR-PACKAGE><SHORT-NAME>Copies</SHORT-NAME></AR-PACKAGE></AR-PACKAGES></AUTOSAR>"), B);
            ((ISplittable)a.FindElementByPath("/P/Cabin/Dim")).MoveToAutosarProjectFile(b, a);
            var cabin = (IPackageableElement)a.FindElementByPath("/P/Cabin");
            // Cabin's main split carrier is set to b before copying. The copy in /P cannot reuse
            // the name Cabin, so it appears as Cabin1.
            cabin.MainSplitCarrierRef.Set(b);
            ((IARPackage)a.FindElementByPath("/Copies")).Elements.AddCopy(cabin, true);
            ((IARPackage)a.FindElementByPath("/P")).Elements.AddCopy(cabin, true);

            // The written pair is read back through ReadTwo, which again asserts that each file
            // round-trips before the copies are checked.
            var (read, _) = ReadTwo(CompositionTests.Written(a), CompositionTests.Written(b));
            foreach (var copy in new[] { "/Copies/Cabin", "/P/Cabin1" })
            {
                // Each copy is expected in a with both prototypes and connector C, and the
                // connector's context reference is rewritten to the copy's own path rather than
                // /P/Cabin.
                Assert.Contains(Sens + Dim + "</COMPONENTS><CONNECTORS><ASSEMBLY-SW-CONNECTOR><SHORT-NAME>C</SHORT-NAME><PROVIDER-IREF>" +
                    "<CONTEXT-COMPONENT-REF DEST=\"SW-COMPONENT-PROTOTYPE\">" + copy + "/Sens</CONTEXT-COMPONENT-REF>", CompositionTests.Written(a));
                Assert.NotNull(read.FindElementByPath(copy + "/Sens"));
                Assert.NotNull(read.FindElementByPath(copy + "/Dim"));
                Assert.NotNull(read.FindElementByPath(copy + "/C"));
            }
        }

        [Fact]
        public void UnknownElementsOfAModelReadFromTwoFilesAreWrittenBackEachToItsFile()
        {
            const string System = "<SYSTEM><SHORT-NAME>CabinSystem</SHORT-NAME><CATEGORY>SYSTEM_DESCRIPTION</CATEGORY></SYSTEM>";
            const string Ecu = "<ECU-INSTANCE><SHORT-NAME>CabinEcu</SHORT-NAME></ECU-INSTANCE>";
            var (a, b) = ReadTwo(CompositionTests.Ns + System + CompositionTests.End, CompositionTests.Ns + Ecu + CompositionTests.End);

            var again = CompositionTests.Ns + System.Replace("SYSTEM_DESCRIPTION", "ECU_EXTRACT") + CompositionTests.End;
            // Only a is re-read, with a changed category. Its output follows the new text while
            // b's output stays as first read.
            a.Read(XDocument.Parse(again), false);
            Assert.Equal(again, CompositionTests.Written(a));
            Assert.Equal(CompositionTests.Ns + Ecu + CompositionTests.End, CompositionTests.Written(b));
        }
    }
}
