/*
 * Tests how references respond to model edits. The first test renames a referenced type right
 * after reading. The second refuses a type reference that would make an implementation data type
 * contain itself. Both read documents wrapped in CompositionTests.Ns and End through the shared
 * Read and Write helpers.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using Xunit;
using static torneTec.ZalmeRa.Tests.EntitiesArxmlTests;

namespace torneTec.ZalmeRa.Tests
{
    public class EntitiesReferenceTests
    {
        /// <summary>
        /// Front and Rear both point at the same WiperSpeed type, so one rename must reach two
        /// references.
        /// </summary>
        private const string Document = CompositionTests.Ns +
            "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>WiperSpeed</SHORT-NAME><CATEGORY>VALUE</CATEGORY></IMPLEMENTATION-DATA-TYPE>" +
            "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>Wiper</SHORT-NAME><DATA-ELEMENTS>" +
            "<VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Front</SHORT-NAME><TYPE-TREF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/WiperSpeed</TYPE-TREF></VARIABLE-DATA-PROTOTYPE>" +
            "<VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Rear</SHORT-NAME><TYPE-TREF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/WiperSpeed</TYPE-TREF></VARIABLE-DATA-PROTOTYPE>" +
            "</DATA-ELEMENTS></SENDER-RECEIVER-INTERFACE>" + CompositionTests.End;

        [Fact]
        public void RenameRightAfterReadingKeepsTheReferencesOnTheRenamedElement()
        {
            AUTOSAR root = Read(Document);

            var wiperSpeed = (ImplementationDataType)ObjectReference.ResolvePath(root, "/P/WiperSpeed");
            var wiper = (SenderReceiverInterface)ObjectReference.ResolvePath(root, "/P/Wiper");
            // The rename comes before any other use of the references. Both must still resolve to
            // the same object, and the written XML must contain the new path exactly twice.
            // Splitting on the closing text yields one more piece than there are matches, hence
            // the minus one.
            Assert.True(wiperSpeed.ShortName.TrySet("WiperSpeedT"));

            Assert.All(wiper.DataElements, element => Assert.Same(wiperSpeed, element.TypeTref.Value));
            Assert.Equal(2, Write(root).Split(new[] { ">/P/WiperSpeedT</TYPE-TREF>" }, System.StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void TypeReferenceThatClosesACycleThroughANestedStructureIsRefused()
        {
            // {0} is filled by string.Format with the short name of the referenced type.
            const string reference = "<SW-DATA-DEF-PROPS><SW-DATA-DEF-PROPS-VARIANTS><SW-DATA-DEF-PROPS-CONDITIONAL>" +
                "<IMPLEMENTATION-DATA-TYPE-REF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/{0}</IMPLEMENTATION-DATA-TYPE-REF>" +
                "</SW-DATA-DEF-PROPS-CONDITIONAL></SW-DATA-DEF-PROPS-VARIANTS></SW-DATA-DEF-PROPS>";
            // Wiper holds Link, which refers to Speed, and Wipers holds Front, whose element
            // refers to Wiper. Pointing Link at Wipers would close the loop Wiper, Link, Wipers,
            // Front, Wiper, so TrySetTypeReference must refuse it and leave Link on Speed.
            AUTOSAR root = Read(CompositionTests.Ns +
                "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>Speed</SHORT-NAME><CATEGORY>VALUE</CATEGORY></IMPLEMENTATION-DATA-TYPE>" +
                "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>Wiper</SHORT-NAME><CATEGORY>STRUCTURE</CATEGORY><SUB-ELEMENTS><IMPLEMENTATION-DATA-TYPE-ELEMENT>" +
                "<SHORT-NAME>Link</SHORT-NAME><CATEGORY>TYPE_REFERENCE</CATEGORY>" + string.Format(reference, "Speed") + "</IMPLEMENTATION-DATA-TYPE-ELEMENT>" +
                "</SUB-ELEMENTS></IMPLEMENTATION-DATA-TYPE>" +
                "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>Wipers</SHORT-NAME><CATEGORY>STRUCTURE</CATEGORY><SUB-ELEMENTS><IMPLEMENTATION-DATA-TYPE-ELEMENT>" +
                "<SHORT-NAME>Front</SHORT-NAME><CATEGORY>STRUCTURE</CATEGORY><SUB-ELEMENTS><IMPLEMENTATION-DATA-TYPE-ELEMENT><SHORT-NAME>Wiper</SHORT-NAME>" +
                "<CATEGORY>TYPE_REFERENCE</CATEGORY>" + string.Format(reference, "Wiper") + "</IMPLEMENTATION-DATA-TYPE-ELEMENT></SUB-ELEMENTS>" +
                "</IMPLEMENTATION-DATA-TYPE-ELEMENT></SUB-ELEMENTS></IMPLEMENTATION-DATA-TYPE>" + CompositionTests.End);

            var link = (ImplementationDataTypeElement)ObjectReference.ResolvePath(root, "/P/Wiper/Link");
            var wipers = (ImplementationDataType)ObjectReference.ResolvePath(root, "/P/Wipers");
            Assert.False(link.TrySetTypeReference(wipers));
            Assert.Equal("Speed", link.TypeReference.ShortName.Value);
        }
    }
}
