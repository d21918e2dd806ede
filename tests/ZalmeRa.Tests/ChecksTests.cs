/*
 * Tests that the model's checks turn down changes it does not allow and that a refusal leaves the
 * model unchanged. Each test builds a model from an XML string through the statically imported
 * Read helper, finds elements with FindElementByPath, and then tries a change or writes the model
 * back. Write returns the serialized text, so the unknown-element test can check where unread
 * content lands in the output.
 */
using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class ChecksTests
    {
        [Fact]
        public void ChecksRefuseACategoryOrElementClassTheModelDoesNotAllowAndLeaveTheModelAsItWas()
        {
            // The package holds one array data type, and its category is ARRAY.
            AutosarProjectFile file = Read(Ns + "<APPLICATION-ARRAY-DATA-TYPE><SHORT-NAME>Arr</SHORT-NAME><CATEGORY>ARRAY</CATEGORY>" +
                "</APPLICATION-ARRAY-DATA-TYPE>" + End);
            var array = (ApplicationArrayDataType)file.FindElementByPath("/P/Arr");
            var package = (IARPackage)file.FindElementByPath("/P");

            // The ElementCheckResult casts to bool for pass or fail. A refusal still carries a
            // Message, and EvaluateResultForException turns it into an ArgumentException, so
            // callers can choose between checking the result and throwing.
            ElementCheckResult refused = array.TrySetCategory("VALUE");
            Assert.False((bool)refused);
            Assert.NotNull(refused.Message);
            Assert.Throws<ArgumentException>(() => refused.EvaluateResultForException());
            Assert.Equal("ARRAY", array.Category.Value);
            // Setting the category the element already has is accepted, so the check does not
            // refuse simply because nothing changes.
            Assert.True((bool)array.TrySetCategory("ARRAY"));

            // An element name the package cannot create is refused. The out value is null and
            // nothing is added, so the package keeps its single element.
            Assert.False((bool)package.Elements.TryAddNew("NO-SUCH-ELEMENT", out IPackageableElement created));
            Assert.Null(created);
            Assert.Single(package.Elements);
        }

        [Fact]
        public void SingleTextIsRefusedOnADeletedApplicationValueWhichKeepsItsCategory()
        {
            AutosarProjectFile file = Read(Ns + "<CONSTANT-SPECIFICATION><SHORT-NAME>C</SHORT-NAME><VALUE-SPEC><APPLICATION-VALUE-SPECIFICATION>" +
                "<CATEGORY>VALUE</CATEGORY><SW-VALUE-CONT><SW-VALUES-PHYS><V>5</V></SW-VALUES-PHYS></SW-VALUE-CONT>" +
                "</APPLICATION-VALUE-SPECIFICATION></VALUE-SPEC></CONSTANT-SPECIFICATION>" + End);
            var value = (IApplicationValueSpecification)((IConstantSpecification)file.FindElementByPath("/P/C")).ValueSpec.Value;
            // The value is deleted first, so the refusal that follows comes from the deleted
            // state. The next assertion shows that the refused call did not reset the category.
            value.Delete();

            Assert.False((bool)value.TrySetSingleText("Text"));
            Assert.Equal("VALUE", value.Category.Value);
        }

        [Fact]
        public void PackageKeepsAnElementOfAnUnknownClassAsItWasRead()
        {
            const string unknown = "<SOMETHING-NEW><SHORT-NAME>X</SHORT-NAME><ANY>1</ANY></SOMETHING-NEW>";
            AutosarProjectFile file = Read(Ns + "<SW-ADDR-METHOD><SHORT-NAME>A</SHORT-NAME></SW-ADDR-METHOD>" + unknown +
                "<SW-ADDR-METHOD><SHORT-NAME>B</SHORT-NAME></SW-ADDR-METHOD>" + End);

            // Only the two known SW-ADDR-METHOD elements count as Elements. The unknown element is
            // still written back in its original place between A and B.
            Assert.Equal(2, ((IARPackage)file.FindElementByPath("/P")).Elements.Count);
            Assert.Contains("<SHORT-NAME>A</SHORT-NAME></SW-ADDR-METHOD>" + unknown + "<SW-ADDR-METHOD><SHORT-NAME>B", Write(file));
        }
    }
}
