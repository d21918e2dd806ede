using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using Xunit;

namespace torneTec.ZalmeRa.Tests
{
    public class EntitiesReferenceTests
    {
        private const string Document =
            "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Demo</SHORT-NAME><ELEMENTS>" +
            "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>WiperSpeed</SHORT-NAME><CATEGORY>VALUE</CATEGORY></IMPLEMENTATION-DATA-TYPE>" +
            "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>Wiper</SHORT-NAME><DATA-ELEMENTS>" +
            "<VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Front</SHORT-NAME><TYPE-TREF DEST=\"IMPLEMENTATION-DATA-TYPE\">/Demo/WiperSpeed</TYPE-TREF></VARIABLE-DATA-PROTOTYPE>" +
            "<VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Rear</SHORT-NAME><TYPE-TREF DEST=\"IMPLEMENTATION-DATA-TYPE\">/Demo/WiperSpeed</TYPE-TREF></VARIABLE-DATA-PROTOTYPE>" +
            "</DATA-ELEMENTS></SENDER-RECEIVER-INTERFACE></ELEMENTS></AR-PACKAGE></AR-PACKAGES></AUTOSAR>";

        [Fact]
        public void RenameRightAfterReadingKeepsTheReferencesOnTheRenamedElement()
        {
            var root = new AUTOSAR(null);
            using (var reader = XmlReader.Create(new StringReader(Document)))
            {
                root.ReadDocument(reader);
            }

            var wiperSpeed = (ImplementationDataType)ObjectReference.ResolvePath(root, "/Demo/WiperSpeed");
            var wiper = (SenderReceiverInterface)ObjectReference.ResolvePath(root, "/Demo/Wiper");
            Assert.True(wiperSpeed.ShortName.TrySet("WiperSpeedT"));

            Assert.All(wiper.DataElements, element => Assert.Same(wiperSpeed, element.TypeTref.Value));
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text))
            {
                root.WriteDocument(writer);
            }

            Assert.Equal(2, text.ToString().Split(new[] { ">/Demo/WiperSpeedT</TYPE-TREF>" }, System.StringSplitOptions.None).Length - 1);
        }
    }
}
