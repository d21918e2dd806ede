/*
 * Checks that NV component generation on a composition with no NV block needs removes the output
 * of an earlier run. Generation returns null and reports nothing. The prototype of the generated
 * type leaves the composition, and the whole /torneTec/NvBlockComponent package disappears from
 * the file and from its written text.
 */
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class AutoNvTests
    {
        [Fact]
        public void CompositionWithoutNvNeedsRemovesTheGeneratedNvComponentItsPrototypeAndPackage()
        {
            // The fragment closes package P early, then opens package torneTec with a nested
            // NvBlockComponent package. It ends with an empty ELEMENTS that End closes, so the
            // pieces still form one document.
            AutosarProjectFile file = Read(Ns + "<COMPOSITION-SW-COMPONENT-TYPE><SHORT-NAME>Top</SHORT-NAME><COMPONENTS><SW-COMPONENT-PROTOTYPE>" +
                "<SHORT-NAME>AutoNvBlockSwc</SHORT-NAME><TYPE-TREF DEST=\"NV-BLOCK-SW-COMPONENT-TYPE\">/torneTec/NvBlockComponent/AutoNvBlockSwc" +
                "</TYPE-TREF></SW-COMPONENT-PROTOTYPE></COMPONENTS></COMPOSITION-SW-COMPONENT-TYPE></ELEMENTS></AR-PACKAGE>" +
                "<AR-PACKAGE><SHORT-NAME>torneTec</SHORT-NAME><AR-PACKAGES><AR-PACKAGE><SHORT-NAME>NvBlockComponent</SHORT-NAME><ELEMENTS>" +
                "<NV-BLOCK-SW-COMPONENT-TYPE><SHORT-NAME>AutoNvBlockSwc</SHORT-NAME></NV-BLOCK-SW-COMPONENT-TYPE></ELEMENTS></AR-PACKAGE>" +
                "</AR-PACKAGES><ELEMENTS>" + End);
            var top = (CompositionSwComponentType)file.FindElementByPath("/P/Top");
            var report = new List<RawMessage>();

            Assert.Null(top.AutoCreateNvComponent((IAutosar)file.Root, report));

            Assert.Empty(report);
            Assert.Empty(top.Components);
            // The package path itself is expected to vanish, not only the component inside it.
            Assert.Null(file.FindElementByPath("/torneTec/NvBlockComponent"));
            Assert.DoesNotContain("AutoNvBlockSwc", Write(file));
        }
    }
}
