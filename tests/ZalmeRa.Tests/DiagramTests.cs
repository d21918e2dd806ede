/*
 * Tests how composition diagrams survive a trip through ARXML. Store writes a component's diagrams
 * into the file; after the file is read back they stay absent until Restore rebuilds them.
 * Restoring must parse sizes independently of the thread culture and cope with a diagram stored
 * without a background color. Copying a composition must rewrite the entity ids inside its diagram
 * layout so they point at the copied components.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.Diagrams;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class DiagramTests
    {
        [Fact]
        public void CompositionDiagramIsStoredInTheArxmlAndRestoredFromIt()
        {
            AutosarProjectFile file = Read(Ns + "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Top</SHORT-NAME></COMPOSITION-SW-COMPONENT-TYPE>" + End);
            var top = (CompositionSwComponentType)file.FindElementByPath("/P/Top");
            top.CompositionDiagrams.AddNew(false).Name.Set("Second");
            var main = top.CompositionDiagrams.AddNew(false);
            main.Name.Set("Main");
            // TrySet returns an object, so it is cast to bool to assert that Main was accepted as
            // the default.
            Assert.True((bool)top.DefaultDiagram.TrySet(main));

            top.Store();
            AutosarProjectFile reread = Read(Write(file));
            var restored = (CompositionSwComponentType)reread.FindElementByPath("/P/Top");
            // Right after reading, the diagrams are still empty; Restore below rebuilds them.
            Assert.Empty(restored.CompositionDiagrams);
            restored.Restore(null, null);

            // The names are sorted before comparing, so the test does not depend on the order in
            // which Restore adds the diagrams.
            Assert.Equal(new[] { "Main", "Second" }, restored.CompositionDiagrams.Select(d => d.Name.Value).OrderBy(n => n));
            Assert.Equal("Main", restored.DefaultDiagram.Value.Name.Value);
        }

        [Fact]
        public void DiagramStoredWithoutBackgroundColorIsRestoredWithItsFractionalSizesUnderACommaCultureAndStoredAgain()
        {
            AutosarProjectFile file = Read(Ns + "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Top</SHORT-NAME><ADMIN-DATA><SDGS><SDG GID=\"Migration\">" +
                "<SD S=\"SdGraphicalCompositionDiagram_FCE749FC_F318_4900_BB95_02C1A4AA5620_\">&lt;Diagram IsDefault=\"True\" Name=\"Main\" " +
                "GridSize=\"7.5\" ShowGrid=\"False\" SnapToGrid=\"True\" PageHeight=\"210\" PageWidth=\"297.5\" /&gt;</SD></SDG></SDGS></ADMIN-DATA>" +
                "</COMPOSITION-SW-COMPONENT-TYPE>" + End);
            var top = (CompositionSwComponentType)file.FindElementByPath("/P/Top");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so parsing 7.5 with the current culture
            // would misread the dot; the finally block puts the old culture back so later tests on
            // this thread are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                top.Restore(null, null);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            var main = (GraphicalDiagram)top.CompositionDiagrams.Single();
            Assert.Equal(7.5f, main.GridSize.Value);
            Assert.Equal(297.5f, main.PageWidth.Value);
            top.Store();
            // Storing again must write the same attributes in the same order, still with a dot as
            // the decimal point.
            Assert.Contains("Name=\"Main\" GridSize=\"7.5\" ShowGrid=\"False\" SnapToGrid=\"True\" PageHeight=\"210\" PageWidth=\"297.5\"", Write(file));
        }

        [Fact]
        public void CopiedCompositionDiagramWhoseLayoutStartsWithAnXmlDeclarationPointsAtTheCopiedComponents()
        {
            // Adds an empty subpackage Q to the shared Model so the composition can be copied
            // there.
            AutosarProjectFile file = Read(Model.Replace(End, "</ELEMENTS><AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Q</SHORT-NAME></AR-PACKAGE></AR-PACKAGES><ELEMENTS>" + End));
            var top = (CompositionSwComponentType)file.FindElementByPath("/P/Top");
            var sender = (BaseElement)file.FindElementByPath("/P/Top/S");
            ((GraphicalDiagram)top.CompositionDiagrams.AddNew(false)).PrivateDiagramXmlDocument.Set(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Layout><Shape EntityId=\"" + sender.SdId + "\" /></Layout>");

            var copy = (CompositionSwComponentType)((IARPackage)file.FindElementByPath("/P/Q")).Elements.AddCopy(top, true);

            var copiedSender = (BaseElement)file.FindElementByPath("/P/Q/Top/S");
            // The XML declaration is kept, and the EntityId now names the copied sender's SdId
            // instead of the original's.
            Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><Layout><Shape EntityId=\"" + copiedSender.SdId + "\" /></Layout>",
                ((GraphicalDiagram)copy.CompositionDiagrams.Single()).PrivateDiagramXmlDocument.Value);
        }
    }
}
