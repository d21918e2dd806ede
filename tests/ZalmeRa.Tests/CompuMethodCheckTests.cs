using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Xunit;
using static torneTec.ZalmeRa.Tests.CompositionTests;

namespace torneTec.ZalmeRa.Tests
{
    public class CompuMethodCheckTests
    {
        /// <summary>
        /// Every method has three scales: 0 maps to OFF, 2 maps to HIGH, and the caller supplies
        /// the middle scale.
        /// </summary>
        private static string Texttable(string name, string secondLimits, string secondConst) =>
            "<COMPU-METHOD><SHORT-NAME>" + name + "</SHORT-NAME><CATEGORY>TEXTTABLE</CATEGORY><COMPU-INTERNAL-TO-PHYS><COMPU-SCALES>" +
            "<COMPU-SCALE><LOWER-LIMIT>0</LOWER-LIMIT><UPPER-LIMIT>0</UPPER-LIMIT><COMPU-CONST><VT>OFF</VT></COMPU-CONST></COMPU-SCALE>" +
            "<COMPU-SCALE>" + secondLimits + "<COMPU-CONST>" + secondConst + "</COMPU-CONST></COMPU-SCALE>" +
            "<COMPU-SCALE><LOWER-LIMIT>2</LOWER-LIMIT><UPPER-LIMIT>2</UPPER-LIMIT><COMPU-CONST><VT>HIGH</VT></COMPU-CONST></COMPU-SCALE>" +
            "</COMPU-SCALES></COMPU-INTERNAL-TO-PHYS></COMPU-METHOD>";

        [Fact]
        public void TexttableCompuMethodChecksItsScalesAndCompatibility()
        {
            // Same matches Good except for its name. Overlap's middle range -1..1 covers 0, which
            // the first scale already uses. Numeric gives a V in place of a VT text.
            AutosarProjectFile file = Read(Ns +
                Texttable("Good", "<LOWER-LIMIT>1</LOWER-LIMIT><UPPER-LIMIT>1</UPPER-LIMIT>", "<VT>LOW</VT>") +
                Texttable("Same", "<LOWER-LIMIT>1</LOWER-LIMIT><UPPER-LIMIT>1</UPPER-LIMIT>", "<VT>LOW</VT>") +
                Texttable("Overlap", "<LOWER-LIMIT>-1</LOWER-LIMIT><UPPER-LIMIT>1</UPPER-LIMIT>", "<VT>LOW</VT>") +
                Texttable("Numeric", "<LOWER-LIMIT>1</LOWER-LIMIT><UPPER-LIMIT>1</UPPER-LIMIT>", "<V>1</V>") + End);
            var good = (CompuMethod)file.FindElementByPath("/P/Good");
            var numeric = (CompuMethod)file.FindElementByPath("/P/Numeric");

            // A null result means the method can be computed; a numeric constant in a TEXTTABLE
            // scale produces a message.
            Assert.Null(good.CompuInternalToPhysProxy.CheckCanBeComputed(good));
            Assert.NotNull(numeric.CompuInternalToPhysProxy.CheckCanBeComputed(numeric));
            Assert.NotNull(((CompuMethod)file.FindElementByPath("/P/Overlap")).CompuInternalToPhysProxy.CheckLimits().Message);

            var result = new List<RawMessage>();
            // Compatibility ignores short names. result accumulates across calls, so the failing
            // check adds exactly one message.
            Assert.True(good.CheckIsCompatible((CompuMethod)file.FindElementByPath("/P/Same"), result, false));
            Assert.Empty(result);
            Assert.False(good.CheckIsCompatible(numeric, result, false));
            Assert.Single(result);
        }
    }
}
