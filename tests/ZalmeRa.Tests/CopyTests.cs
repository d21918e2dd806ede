/*
 * Checks that AddCopy on a package's element list produces an independent deep copy of a
 * packageable element. References that point inside the copied element are redirected to the
 * copy's own children, while references to anything outside still resolve to the originals. A copy
 * placed next to its original gets a new short name. The written XML is inspected to confirm both
 * the redirected references and that the copied content matches the source.
 */
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class CopyTests
    {
        [Fact]
        public void CopiedInterfacePointsInsideItselfAtItsOwnPartsAndOutsideAtTheOriginals()
        {
            AutosarProjectFile file = Read(Ns +
                "<IMPLEMENTATION-DATA-TYPE><SHORT-NAME>Speed_T</SHORT-NAME><CATEGORY>VALUE</CATEGORY></IMPLEMENTATION-DATA-TYPE>" +
                "<SENDER-RECEIVER-INTERFACE><SHORT-NAME>SRI</SHORT-NAME><DATA-ELEMENTS><VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Speed</SHORT-NAME>" +
                "<TYPE-TREF DEST=\"IMPLEMENTATION-DATA-TYPE\">/P/Speed_T</TYPE-TREF></VARIABLE-DATA-PROTOTYPE></DATA-ELEMENTS>" +
                "<INVALIDATION-POLICYS><INVALIDATION-POLICY><DATA-ELEMENT-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/SRI/Speed</DATA-ELEMENT-REF>" +
                "<HANDLE-INVALID>KEEP</HANDLE-INVALID></INVALIDATION-POLICY></INVALIDATION-POLICYS></SENDER-RECEIVER-INTERFACE>" +
                "</ELEMENTS><AR-PACKAGES><AR-PACKAGE><SHORT-NAME>Q</SHORT-NAME></AR-PACKAGE></AR-PACKAGES><ELEMENTS>" + End);
            var source = (SenderReceiverInterface)file.FindElementByPath("/P/SRI");
            var target = (IARPackage)file.FindElementByPath("/P/Q");

            var copy = Assert.IsType<SenderReceiverInterface>(target.Elements.AddCopy(source, true));

            // The copy keeps the short name SRI, since it is found under that name inside Q.
            Assert.Same(copy, file.FindElementByPath("/P/Q/SRI"));
            var speed = copy.DataElements.Single();
            Assert.NotSame(source.DataElements.Single(), speed);
            // The type reference points outside the copied interface, so it still resolves to the
            // original Speed_T rather than to a copy.
            Assert.Same(file.FindElementByPath("/P/Speed_T"), speed.TypeTref.Value);
            Assert.Equal(HandleInvalidEnum.Keep, copy.GetInvalidationPolicy(speed));
            // Changing the copy's policy must leave the source's policy at Keep, which shows the
            // policy object was duplicated rather than shared.
            copy.InvalidationPolicys.Single().HandleInvalid.Set(HandleInvalidEnum.Replace);
            Assert.Equal(HandleInvalidEnum.Keep, source.InvalidationPolicys.Single().HandleInvalid.Value);
            Assert.Contains("<DATA-ELEMENT-REF DEST=\"VARIABLE-DATA-PROTOTYPE\">/P/Q/SRI/Speed</DATA-ELEMENT-REF>", Write(file));
        }

        [Fact]
        public void CopiedConstantWithAnApplicationValueIsWrittenBesideItsOriginalWithTheSameContent()
        {
            // The value string ends with the closing CONSTANT-SPECIFICATION tag, so the Contains
            // checks below match each constant from its short name to its end.
            const string value = "<VALUE-SPEC><APPLICATION-VALUE-SPECIFICATION><CATEGORY>VALUE</CATEGORY><SW-VALUE-CONT>" +
                "<UNIT-REF DEST=\"UNIT\">/P/DegC</UNIT-REF><SW-VALUES-PHYS><V>21.5</V></SW-VALUES-PHYS></SW-VALUE-CONT>" +
                "</APPLICATION-VALUE-SPECIFICATION></VALUE-SPEC></CONSTANT-SPECIFICATION>";
            AutosarProjectFile file = Read(Ns + "<UNIT><SHORT-NAME>DegC</SHORT-NAME></UNIT>" +
                "<CONSTANT-SPECIFICATION><SHORT-NAME>C_TempApp</SHORT-NAME>" + value + End);
            var package = (IARPackage)file.FindElementByPath("/P");

            // Copying into the element's own package, where C_TempApp is already taken, gives the
            // copy the name C_TempApp1.
            var copy = Assert.IsType<ConstantSpecification>(package.Elements.AddCopy((IPackageableElement)file.FindElementByPath("/P/C_TempApp"), true));

            Assert.Equal("C_TempApp1", copy.ShortName.Value);
            string written = Write(file);
            Assert.Contains("<SHORT-NAME>C_TempApp</SHORT-NAME>" + value, written);
            Assert.Contains("<SHORT-NAME>C_TempApp1</SHORT-NAME>" + value, written);
        }
    }
}
