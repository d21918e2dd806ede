using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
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
            // Two diagrams are added, and the default is the second one, so the default is not
            // simply the first in the list.
            top.CompositionDiagrams.AddNew(false).Name.Set("Second");
            var main = top.CompositionDiagrams.AddNew(false);
            main.Name.Set("Main");
            Assert.True((bool)top.DefaultDiagram.TrySet(main));

            // Store puts the diagrams into the model so they are written to the ARXML; a reread
            // composition shows none until Restore.
            top.Store();
            AutosarProjectFile reread = Read(Write(file));
            var restored = (CompositionSwComponentType)reread.FindElementByPath("/P/Top");
            Assert.Empty(restored.CompositionDiagrams);
            restored.Restore(null, null);

            // The order after Restore is not fixed by this test, so names are sorted before
            // comparing.
            Assert.Equal(new[] { "Main", "Second" }, restored.CompositionDiagrams.Select(d => d.Name.Value).OrderBy(n => n));
            Assert.Equal("Main", restored.DefaultDiagram.Value.Name.Value);
        }
    }
}
