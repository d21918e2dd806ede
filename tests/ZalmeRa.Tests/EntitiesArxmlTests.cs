using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using Xunit;

namespace torneTec.ZalmeRa.Tests
{
    public class EntitiesArxmlTests
    {
        private const string Document =
            "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES>" +
            "<AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME><LONG-NAME><L-4 L=\"EN\">Demo package</L-4></LONG-NAME>" +
            "<AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Sub</SHORT-NAME></AR-PACKAGE></AR-PACKAGES></AR-PACKAGE>" +
            "</AR-PACKAGES></AUTOSAR>";

        private static AUTOSAR Read(string xml)
        {
            var root = new AUTOSAR(null);
            using (var reader = XmlReader.Create(new StringReader(xml)))
            {
                root.ReadDocument(reader);
            }

            return root;
        }

        private static string Write(AUTOSAR root)
        {
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text))
            {
                root.WriteDocument(writer);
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
            Assert.Same(demo.ArPackages.Single(), ObjectReference.ResolvePath((BaseElement)demo, "/Demo/Sub"));

            string written = Write(root);
            Assert.Contains("<L-4 L=\"EN\">Demo package</L-4>", written);
            Assert.Equal(written, Write(Read(written)));
        }

        [Fact]
        public void ShortNameMustMatchThePatternAndBeUniqueAmongSiblings()
        {
            AUTOSAR root = Read(Document);
            IARPackage demo = root.ArPackages.Single();
            var other = new ARPackage("Other", (BaseElement)demo);

            Assert.False(other.ShortName.TrySet("1st"));
            Assert.False(other.ShortName.TrySet("Sub"));
            Assert.True(other.ShortName.TrySet("Second"));
            Assert.Equal("Second", other.ShortName.Value);
        }

        [Fact]
        public void PersistedElementsKeepTheirValuesThroughTheMapping()
        {
            var model = new SoftwareSystemsMetadataSource().GetModel();
            Assert.Contains(model.Mappings, m => m.ConfiguredType == typeof(ARPackage));

            AUTOSAR root = Read(Document);
            var package = (ARPackage)root.ArPackages.Single();
            new StateManager(null).MakePersistent(package);
            package.ShortName.Set("Renamed");

            Assert.Equal("Renamed", package.ShortName.Value);
            Assert.Contains("<SHORT-NAME>Renamed</SHORT-NAME>", Write(root));
        }
    }
}
