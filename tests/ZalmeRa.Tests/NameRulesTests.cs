using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using Xunit;

namespace torneTec.ZalmeRa.Tests
{
    public class NameRulesTests
    {
        [Fact]
        public void VoidBaseTypeGetsCategoryVoidAndShortNameRefusesBadAndSiblingNames()
        {
            var file = new AutosarProjectFile("test.arxml", f => new Autosar(f));
            file.Read(XDocument.Parse(
                "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\"><AR-PACKAGES><AR-PACKAGE><SHORT-NAME>P</SHORT-NAME><ELEMENTS>" +
                "<SW-BASE-TYPE><SHORT-NAME>A</SHORT-NAME></SW-BASE-TYPE><SW-BASE-TYPE><SHORT-NAME>B</SHORT-NAME></SW-BASE-TYPE>" +
                "</ELEMENTS></AR-PACKAGE></AR-PACKAGES></AUTOSAR>"), false);
            var baseType = Assert.IsType<SwBaseType>(file.FindElementByPath("/P/B"));

            Assert.True(baseType.TryCreateForBaseType(BaseTypeEnum.Void));
            Assert.Equal("VOID", baseType.Category.Value);

            ElementCheckResult badName = baseType.ShortName.TrySet("2 bad name");
            ElementCheckResult siblingName = baseType.ShortName.TrySet("A");
            Assert.False(badName);
            Assert.NotNull(badName.Message);
            Assert.False(siblingName);
            Assert.NotNull(siblingName.Message);
            Assert.Equal("B", baseType.ShortName.Value);
        }
    }
}
