/*
 * Checks a base type: TryCreateForBaseType with Void sets category VOID. ShortName.TrySet refuses
 * both an invalid name and the name of a sibling in the same package. Each refusal returns false
 * with a message and leaves the old name in place.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class NameRulesTests
    {
        [Fact]
        public void VoidBaseTypeGetsCategoryVoidAndShortNameRefusesBadAndSiblingNames()
        {
            AutosarProjectFile file = Read(Ns +
                "<SW-BASE-TYPE><SHORT-NAME>A</SHORT-NAME></SW-BASE-TYPE><SW-BASE-TYPE><SHORT-NAME>B</SHORT-NAME></SW-BASE-TYPE>" + End);
            var baseType = Assert.IsType<SwBaseType>(file.FindElementByPath("/P/B"));

            Assert.True(baseType.TryCreateForBaseType(BaseTypeEnum.Void));
            Assert.Equal("VOID", baseType.Category.Value);

            // Both results are kept and checked after both attempts, so the second attempt runs
            // while the name is still B.
            ElementCheckResult badName = baseType.ShortName.TrySet("2 bad name");
            ElementCheckResult siblingName = baseType.ShortName.TrySet("A");
            Assert.False(badName);
            Assert.NotNull(badName.Message);
            Assert.False(siblingName);
            Assert.NotNull(siblingName.Message);
            // After the two refused attempts the name is unchanged, so a refused TrySet does not
            // alter the value.
            Assert.Equal("B", baseType.ShortName.Value);
        }
    }
}
